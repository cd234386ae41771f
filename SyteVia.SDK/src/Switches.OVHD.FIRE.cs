/*
 * Declares the overhead fire-panel switches for the APU and both engines as DeviceType.Overhead
 * descriptors. FIRE.All exposes them in a fixed order and builds a new fifteen-element array on
 * each read.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class FIRE
            {
                /// <summary>
                /// Private, so FIRE is used only through its static members.
                /// </summary>
                private FIRE() { }
                /// <summary>
                /// The trailing comma before the closing brace is legal in a C# array initializer
                /// and adds no element. IDs are 0–10, 13–15 and 70, and none is shared with the
                /// HYD, ENG, SIGNS, VENTILATION or WIPERS Overhead IDs.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { APUAGENT, APUFIREDOWN, APUFIREUP, APUFIRETEST, ENG1FIREDOWN, ENG1FIREUP, ENG2FIREDOWN, ENG2FIREUP, ENG1AGENT1, ENG1AGENT2, ENG1FIRETEST, ENG2AGENT1, ENG2AGENT2, ENG2FIRE, ENG2FIRETEST,
                };

                /// <summary>
                /// The APU handle has DOWN 5 and UP 4, while both engines number UP above DOWN:
                /// ENG1 is DOWN 8, UP 9 and ENG2 is DOWN 13, UP 14.
                /// </summary>
                public static readonly IEventDescriptor APUAGENT = new SwitchEventDescriptor(ID: 0, Name: "APUAGENT", device: DeviceType.Overhead);
                public static readonly IEventDescriptor APUFIREDOWN = new SwitchEventDescriptor(ID: 5, Name: "APUFIREDOWN", device: DeviceType.Overhead);
                public static readonly IEventDescriptor APUFIREUP = new SwitchEventDescriptor(ID: 4, Name: "APUFIREUP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor APUFIRETEST = new SwitchEventDescriptor(ID: 3, Name: "APUFIRETEST", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1FIREDOWN = new SwitchEventDescriptor(ID: 8, Name: "ENG1FIREDOWN", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1FIREUP = new SwitchEventDescriptor(ID: 9, Name: "ENG1FIREUP", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2FIREDOWN = new SwitchEventDescriptor(ID: 13, Name: "ENG2FIREDOWN", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2FIREUP = new SwitchEventDescriptor(ID: 14, Name: "ENG2FIREUP", device: DeviceType.Overhead);
                /// <summary>
                /// Agent numbering runs opposite ways per engine: ENG1AGENT1 is 7 and ENG1AGENT2 is
                /// 6, whereas ENG2AGENT1 is 1 and ENG2AGENT2 is 2.
                /// </summary>
                public static readonly IEventDescriptor ENG1AGENT1 = new SwitchEventDescriptor(ID: 7, Name: "ENG1AGENT1", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1AGENT2 = new SwitchEventDescriptor(ID: 6, Name: "ENG1AGENT2", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG1FIRETEST = new SwitchEventDescriptor(ID: 10, Name: "ENG1FIRETEST", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2AGENT1 = new SwitchEventDescriptor(ID: 1, Name: "ENG2AGENT1", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2AGENT2 = new SwitchEventDescriptor(ID: 2, Name: "ENG2AGENT2", device: DeviceType.Overhead);
                /// <summary>
                /// ID 70 lies well outside the 0–15 range used by the other fire descriptors.
                /// </summary>
                public static readonly IEventDescriptor ENG2FIRE = new SwitchEventDescriptor(ID: 70, Name: "ENG2FIRE", device: DeviceType.Overhead);
                public static readonly IEventDescriptor ENG2FIRETEST = new SwitchEventDescriptor(ID: 15, Name: "ENG2FIRETEST", device: DeviceType.Overhead);
            }
        }
    }
}
