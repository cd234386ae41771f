namespace SyteVia.SDK
{
    /// <summary>
    /// An input of a panel: the device, the chip on it and the input's index.
    /// </summary>
    public interface IEventDescriptor
    {
        DeviceType Device { get; }

        int ChipAddress { get; }

        int Index { get; }
    }

    /// <summary>
    /// An input together with the kind of hardware it is.
    /// </summary>
    public interface IHardwareEventDescriptor : IEventDescriptor
    {
        HardwareSource Source { get; }
    }

    /// <summary>
    /// An analog axis input.
    /// </summary>
    public interface IAxisDescriptor : IEventDescriptor
    {
        AxisType Type { get; }
    }
}
