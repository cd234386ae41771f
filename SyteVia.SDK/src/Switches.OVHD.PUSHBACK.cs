/*
 * Declares the four pushback commands and tags them with DeviceType.REFUEL rather than Overhead;
 * PUSHBACK.All lists them.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;

    public sealed partial class Switches
    {
        public sealed partial class OVHD
        {
            public sealed class PUSHBACK
            {
                private PUSHBACK() { }
                /// <summary>
                /// REFUEL shares this device, so its IDs 4, 5, 12 and 13 must stay clear of these
                /// 8–11. PUSHBACKSTOP is 9, between FACERIGHT (8) and FACELEFT (10).
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { FACELEFT, STRAIGHTBACK, FACERIGHT, PUSHBACKSTOP };

                public static readonly IEventDescriptor FACELEFT = new SwitchEventDescriptor(ID: 10, Name: "FACELEFT", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor STRAIGHTBACK = new SwitchEventDescriptor(ID: 11, Name: "STRAIGHTBACK", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor FACERIGHT = new SwitchEventDescriptor(ID: 8, Name: "FACERIGHT", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor PUSHBACKSTOP = new SwitchEventDescriptor(ID: 9, Name: "PUSHBACKSTOP", device: DeviceType.REFUEL);
            }
        }
    }
}
