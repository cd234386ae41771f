namespace SyteVia.SDK
{
    /// <summary>
    /// A profile's rule for one input address: the event and group it stands for, and the index
    /// the input has in the standard layout.
    /// </summary>
    internal abstract class FilterEvent
    {
        protected FilterEvent(FilterEventType type, Event filterEvent, Group group, int originalIndex, int originalChipAddress)
        {
            Type = type;
            Event = filterEvent;
            Group = group;
            OriginalIndex = originalIndex;
            OriginalChipAddress = originalChipAddress;
        }

        public FilterEventType Type { get; }

        public Event Event { get; }

        public Group Group { get; }

        public int OriginalIndex { get; }

        public int OriginalChipAddress { get; }

        /// <summary>
        /// Set when the profile moves the input to another device.
        /// </summary>
        public DeviceType? DeviceOverride { get; set; }

        /// <summary>
        /// The index to report for this input, or null to swallow it. By default the input's
        /// standard index.
        /// </summary>
        public virtual int? Process(int index, int state)
        {
            return OriginalIndex;
        }
    }
}
