namespace SyteVia.SDK
{
    /// <summary>
    /// An input after a profile's filter: the event to send and its value.
    /// </summary>
    internal class FilteredEventData
    {
        public int ChipAddress { get; set; }

        public DeviceType Device { get; set; }

        public Event Event { get; set; }

        public Group Group { get; set; }

        public int Index { get; set; }

        public HardwareSource Source { get; set; }

        public byte[] Value { get; set; }

        public bool IsSuppressedFilterEvent { get; set; }
    }
}
