/*
 * Declares the cabin sign switches on DeviceType.Overhead, with OFF and ON as separate
 * descriptors.
 */
namespace SyteVia.SDK
{
    
    public sealed partial class Switches
    {
        public sealed partial class OVHD
        {
            public sealed partial class SIGNS
            {
                /// <summary>
                /// ON and OFF IDs do not alternate consistently. The exit light has OFF 97 and ON
                /// 96, but the smoking and seatbelt signs have OFF 100 and 102 and ON 101 and 103,
                /// so the state cannot be read from whether an ID is odd or even.
                /// </summary>
                public static readonly IEventDescriptor EMEREXITLTOFF = new SwitchEventDescriptor(ID: 97, Name: "EMEREXITLTOFF", device: DeviceType.Overhead);
                public static readonly IEventDescriptor EMEREXITLTON = new SwitchEventDescriptor(ID: 96, Name: "EMEREXITLTON", device: DeviceType.Overhead);
                public static readonly IEventDescriptor SMOKINGSIGNOFF = new SwitchEventDescriptor(ID: 100, Name: "SMOKINGSIGNOFF", device: DeviceType.Overhead);
                public static readonly IEventDescriptor SMOKINGSIGNON = new SwitchEventDescriptor(ID: 101, Name: "SMOKINGSIGNON", device: DeviceType.Overhead);
                public static readonly IEventDescriptor SEATBELTSSIGNOFF = new SwitchEventDescriptor(ID: 102, Name: "SEATBELTSSIGNOFF", device: DeviceType.Overhead);
                public static readonly IEventDescriptor SEATBELTSSIGNON = new SwitchEventDescriptor(ID: 103, Name: "SEATBELTSSIGNON", device: DeviceType.Overhead);
            }
        }
    }
}
