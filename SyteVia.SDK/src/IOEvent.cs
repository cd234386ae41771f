using System;

namespace SyteVia.SDK
{
    /// <summary>
    /// A hardware event received from the server: which input, resolved to its event and group,
    /// and the value it reported.
    /// </summary>
    public class IOEvent : BaseEvent
    {
        public DeviceType Device { get; set; }

        public Event Event { get; set; }

        public Group Group { get; set; }

        public HardwareSource Source { get; set; }

        public byte[] Value { get; set; }

        /// <summary>
        /// The value read as a little-endian integer; shorter values are widened with zeros.
        /// </summary>
        public int ValueAsInt()
        {
            var buffer = new byte[4];
            Array.Copy(Value, buffer, Math.Min(Value.Length, buffer.Length));
            return BitConverter.ToInt32(buffer, 0);
        }
    }
}
