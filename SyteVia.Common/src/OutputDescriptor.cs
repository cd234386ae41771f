namespace SyteVia.Common
{
    using System;

    using SyteVia.SDK;

    /// <summary>
    /// The kind of output a legacy output filter is kept for. The factory stores lamps as LED and
    /// LCD texts as TextLcd; the lookups ask for them as Output and LCDDisplay, the same values.
    /// </summary>
    internal enum OutputType
    {
        Output,
        Display,
        LCDDisplay,
        Servo,
        LED = Output,
        TextLcd = LCDDisplay
    }

    /// <summary>
    /// Key of a legacy output filter: equal when device, group, name and kind are equal.
    /// </summary>
    internal class OutputDescriptor : IEquatable<OutputDescriptor>
    {
        public DeviceType Device { get; set; }

        public Group Group { get; set; }

        public string Name { get; set; }

        public OutputType OutputType { get; set; }

        public bool Equals(OutputDescriptor other)
        {
            return other != null && Device == other.Device && Group == other.Group && OutputType == other.OutputType && string.Equals(Name, other.Name);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as OutputDescriptor);
        }

        public override int GetHashCode()
        {
            return Device.GetHashCode() ^ Group.GetHashCode() ^ OutputType.GetHashCode() ^ (Name?.GetHashCode() ?? 0);
        }
    }

    /// <summary>
    /// Where a legacy profile sends an output: the device and the indices on it. It stands in for
    /// the client's descriptor towards the connection point, as a lamp, a display or a display string.
    /// </summary>
    internal class OutputFilter : IOutputDescriptor, IDisplayDescriptor, IDisplayStringDescriptor
    {
        public DeviceType Device { get; set; }

        public Group Group { get; set; }

        public string Name { get; set; }

        public int[] Index { get; set; }

        public void Write(System.IO.BinaryWriter writer)
        {
            new LedOutputDescriptor(Device, Index, Name, Group).Write(writer);
        }
    }

    /// <summary>
    /// A legacy servo output: an output filter with the servo's port.
    /// </summary>
    internal class ServoFilter : OutputFilter
    {
        public int Port { get; set; }
    }
}
