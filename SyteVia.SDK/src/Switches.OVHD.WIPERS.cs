/*
 * Declares the overhead rain repellent and wiper switches for both seats on DeviceType.Overhead,
 * with each wiper position as its own descriptor.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class WIPERS
            {
                /// <summary>
                /// Private, so WIPERS only groups static descriptors.
                /// </summary>
                private WIPERS() { }
                /// <summary>
                /// Groups each side as OFF, SLOW, FAST, which matches ID order on neither side.
                /// Code that needs a position should compare against the descriptor fields, not
                /// index into this array.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { RAINRPLNTCS, RAINRPLNTFO, WIPERCSOFF, WIPERCSSLOW, WIPERCSFAST, WIPERFOOFF, WIPERFOSLOW, WIPERFOFAST };

                /// <summary>
                /// Rain repellent follows the same side split as the wipers: the captain's is 141,
                /// near the captain wiper IDs 136–138, and the first officer's is 213, near
                /// 215–218.
                /// </summary>
                public static readonly IEventDescriptor RAINRPLNTCS = new SwitchEventDescriptor(ID: 141, Name: "RAINRPLNTCS", device: DeviceType.Overhead);
                public static readonly IEventDescriptor RAINRPLNTFO = new SwitchEventDescriptor(ID: 213, Name: "RAINRPLNTFO", device: DeviceType.Overhead);
                /// <summary>
                /// Captain-side IDs: OFF is 138, SLOW 136, FAST 137. The first officer's side is
                /// ordered differently again (OFF 217, SLOW 218, FAST 215), so do not work out a
                /// position from an offset.
                /// </summary>
                public static readonly IEventDescriptor WIPERCSOFF = new SwitchEventDescriptor(ID: 138, Name: "WIPERCSOFF", device: DeviceType.Overhead);
                public static readonly IEventDescriptor WIPERCSSLOW = new SwitchEventDescriptor(ID: 136, Name: "WIPERCSSLOW", device: DeviceType.Overhead);
                public static readonly IEventDescriptor WIPERCSFAST = new SwitchEventDescriptor(ID: 137, Name: "WIPERCSFAST", device: DeviceType.Overhead);
                public static readonly IEventDescriptor WIPERFOOFF = new SwitchEventDescriptor(ID: 217, Name: "WIPERFOOFF", device: DeviceType.Overhead);
                public static readonly IEventDescriptor WIPERFOSLOW = new SwitchEventDescriptor(ID: 218, Name: "WIPERFOSLOW", device: DeviceType.Overhead);
                public static readonly IEventDescriptor WIPERFOFAST = new SwitchEventDescriptor(ID: 215, Name: "WIPERFOFAST", device: DeviceType.Overhead);
            }
        }
    }
}
