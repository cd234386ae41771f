/*
 * Holds the four engine switches of the overhead panel as DeviceType.Overhead descriptors and
 * lists them through ENG.All.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class ENG
            {
                private ENG() { }
                /// <summary>
                /// IDs are not paired in engine order: ENG1MANSTART is 221 and ENG2MANSTART is 220,
                /// while ENG1N1MODE is 219 and ENG2N1MODE is 212.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { ENG1MANSTART, ENG2MANSTART, ENG1N1MODE, ENG2N1MODE };

                public static readonly IEventDescriptor ENG1MANSTART = new SwitchEventDescriptor(ID: 221, Name: "ENG1MANSTART", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2MANSTART = new SwitchEventDescriptor(ID: 220, Name: "ENG2MANSTART", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1N1MODE = new SwitchEventDescriptor(ID: 219, Name: "ENG1N1MODE", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2N1MODE = new SwitchEventDescriptor(ID: 212, Name: "ENG2N1MODE", device: DeviceType.Overhead);
            }
        }
    }
}
