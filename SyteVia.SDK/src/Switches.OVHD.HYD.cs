/*
 * Lists the six overhead hydraulic switches, covering the pumps, PTU and RATMANON, as
 * DeviceType.Overhead descriptors that HYD.All returns in declaration order.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class HYD
            {
                private HYD() { }
                /// <summary>
                /// IDs 16, 17, 20, 24, 27 and 29 do not collide with FIRE on the same device. The
                /// two yellow pumps take 16 and 17, and the others are scattered, so no ID pattern
                /// identifies a system.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { BLUEELECPUMP, YELLOWELECPUMP, ENG1GREENPUMP, ENG2YELLOWPUMP, PTU, RATMANON };

                public static readonly IEventDescriptor BLUEELECPUMP = new SwitchEventDescriptor(ID: 29, Name: "BLUEELECPUMP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor YELLOWELECPUMP = new SwitchEventDescriptor(ID: 16, Name: "YELLOWELECPUMP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1GREENPUMP = new SwitchEventDescriptor(ID: 24, Name: "ENG1GREENPUMP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2YELLOWPUMP = new SwitchEventDescriptor(ID: 17, Name: "ENG2YELLOWPUMP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor PTU = new SwitchEventDescriptor(ID: 20, Name: "PTU", device: DeviceType.Overhead);
                public static readonly IEventDescriptor RATMANON = new SwitchEventDescriptor(ID: 27, Name: "RATMANON", device: DeviceType.Overhead);
            }
        }
    }
}
