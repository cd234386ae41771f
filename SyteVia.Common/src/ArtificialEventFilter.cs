namespace SyteVia.Common
{
    using System.Collections.Generic;

    using SyteVia.SDK;

    /// <summary>
    /// The artificial event filter.
    /// </summary>
    /// <remarks>
    /// This class will turn one raw signal into another. Example: The two "Drive" signals will be combined into
    /// a specific raw signal "Park".
    /// </remarks>
    internal class ArtificialEventFilter
    {
        /// <summary>
        /// The filters.
        /// </summary>
        private readonly Dictionary<Event, IArtificialEventFilter> filters;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArtificialEventFilter"/> class.
        /// </summary>
        /// <param name="filters">
        /// The filters.
        /// </param>
        internal ArtificialEventFilter(Dictionary<Event, IArtificialEventFilter> filters)
        {
            this.filters = filters;
        }

        /// <summary>
        /// Gets the descriptor of an input, with the source the SDK's address table gives it.
        /// </summary>
        /// <param name="device">
        /// The device.
        /// </param>
        /// <param name="chipAddress">
        /// The chip address.
        /// </param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="IHardwareEventDescriptor"/>.
        /// </returns>
        public IHardwareEventDescriptor GetDescriptor(DeviceType device, int chipAddress, int index)
        {
            var metadata = EventTranslator.GetEvent(device, chipAddress, index);
            return new HardwareEventDescriptor
            {
                Device = device,
                ChipAddress = chipAddress,
                Index = index,
                Source = metadata?.Source ?? HardwareSource.None
            };
        }

        /// <summary>
        /// Creates an artificial filter event.
        /// </summary>
        /// <param name="hardwareEvent">
        /// The hardware event.
        /// </param>
        /// <param name="isScanState">
        /// Whether the event comes from a state scan.
        /// </param>
        /// <returns>
        /// The <see cref="IHardwareEvent"/>.
        /// </returns>
        public HardwareEvent[] CreateArtificialFilterEvents(HardwareEvent hardwareEvent, bool isScanState = false)
        {
            // Events whose resolved id has no configured filter pass through unchanged as a
            // single-element array.
            if (!filters.ContainsKey(hardwareEvent.ResolvedEvent))
            {
                return new[] { hardwareEvent };
            }

            // During a state scan the filter is bypassed, so no synthetic event is produced and
            // the threshold filter's stored value is left untouched.
            return isScanState 
                ? new [] {hardwareEvent} 
                : filters[hardwareEvent.ResolvedEvent].CreateEventOnCondition(hardwareEvent);
        }
    }
}
