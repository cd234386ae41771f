using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// A lamp output: the device, its channels, a name and a group.
    /// </summary>
    public interface IOutputDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int[] Index { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A seven-segment display: one index per digit.
    /// </summary>
    public interface IDisplayDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int[] Index { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A display driven with a whole string: one index per character.
    /// </summary>
    public interface IDisplayStringDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int[] Index { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A text LCD.
    /// </summary>
    public interface ILCDDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int Index { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A servo gauge on a port of the device.
    /// </summary>
    public interface IServoDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int Port { get; }

        int Index { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A stepper motor.
    /// </summary>
    public interface IStepperDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// The brightness of a board's displays.
    /// </summary>
    public interface IBrightnessDimmerDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        void Write(BinaryWriter w);
    }

    /// <summary>
    /// A digital dimmer channel.
    /// </summary>
    public interface IDigitalDimmerDescriptor
    {
        DeviceType Device { get; }

        string Name { get; }

        Group Group { get; }

        int[] Index { get; }

        void Write(BinaryWriter w);
    }
}
