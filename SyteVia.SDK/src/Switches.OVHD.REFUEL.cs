/*
 * Declares four refuel-panel switches on DeviceType.REFUEL and lists them through REFUEL.All.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    
    public sealed partial class Switches
    {
        
        public sealed partial class OVHD
        {
            public sealed class REFUEL
            {
                private REFUEL() { }
                /// <summary>
                /// DECREASE is 5 and INCREASE is 4, and POWER and REFUELING take 12 and 13. That
                /// leaves 8–11 to the pushback descriptors on the same device.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { POWER, REFUELING, DECREASE, INCREASE };
                public static readonly IEventDescriptor POWER = new SwitchEventDescriptor(ID: 12, Name: "POWER", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor REFUELING = new SwitchEventDescriptor(ID: 13, Name: "REFUELING", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor DECREASE = new SwitchEventDescriptor(ID: 5, Name: "DECREASE", device: DeviceType.REFUEL);
                public static readonly IEventDescriptor INCREASE = new SwitchEventDescriptor(ID: 4, Name: "INCREASE", device: DeviceType.REFUEL);
            }
        }
    }
}
