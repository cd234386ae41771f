/*
 * Declares three overhead ventilation switches and lists them through VENTILATION.All.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class VENTILATION
            {
                /// <summary>
                /// A constructor with no modifier is private by C# default, so this class cannot be
                /// instantiated either.
                /// </summary>
                VENTILATION() { }
                public static IEnumerable<IEventDescriptor> All => new[] { BLOWER, CABFANS, EXTRACT };

                /// <summary>
                /// IDs 211, 222 and 223 interleave with ENG (212–221) and WIPERS (213–218) on the
                /// Overhead device.
                /// </summary>
                public static readonly IEventDescriptor BLOWER = new SwitchEventDescriptor(ID: 222, Name: "BLOWER", device: DeviceType.Overhead);
                public static readonly IEventDescriptor CABFANS = new SwitchEventDescriptor(ID: 211, Name: "CABFANS", device: DeviceType.Overhead);
                public static readonly IEventDescriptor EXTRACT = new SwitchEventDescriptor(ID: 223, Name: "EXTRACT", device: DeviceType.Overhead);
            }
        }
    }
}
