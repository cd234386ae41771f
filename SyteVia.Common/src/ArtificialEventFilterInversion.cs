namespace SyteVia.Common
{
    using System;

    using SyteVia.SDK;

    /// <summary>
    /// The artificial event filter inversion.
    /// </summary>
    internal class ArtificialEventFilterInversion : IArtificialEventFilter
    {
        /// <summary>
        /// The inversion.
        /// </summary>
        private readonly bool inversion;

        /// <summary>
        /// The artificial event.
        /// </summary>
        private readonly Event artificialEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArtificialEventFilterInversion"/> class.
        /// </summary>
        /// <param name="inversion">
        /// The inversion.
        /// </param>
        /// <param name="artificialEvent">
        /// The artificial event.
        /// </param>
        public ArtificialEventFilterInversion(bool inversion, Event artificialEvent)
        {
            this.inversion = inversion;
            this.artificialEvent = artificialEvent;
        }

        /// <summary>
        /// Create end event.
        /// </summary>
        /// <param name="hardwareEvent">
        /// The hardware event.
        /// </param>
        /// <returns>
        /// The <see cref="HardwareEvent"/>.
        /// </returns>
        public HardwareEvent[] CreateEventOnCondition(HardwareEvent hardwareEvent)
        {
            // Only the first byte of Data is read; any non-zero byte counts as true.
            var flag = BitConverter.ToBoolean(hardwareEvent.Data, 0);

             // The synthetic event keeps the device and group of the raw event but gets a zeroed
             // chip address and index and no hardware source.
             var endevent = new HardwareEvent
                             {
                                 Event =
                                     new HardwareEventDescriptor
                                         {
                                             ChipAddress = 0, 
                                             Device = hardwareEvent.Event.Device, 
                                             Index = 0, 
                                             Source = HardwareSource.None
                                         }, 
                                 Data = BitConverter.GetBytes(inversion ? !flag : flag), 
                                 Group = hardwareEvent.Group, 
                                 ResolvedEvent = artificialEvent, 
                                 Source = HardwareSource.None
                             };

             // Ordering depends on the raw flag: when it is set the synthetic event comes first,
             // otherwise the raw event leads. Callers that process the array in order see that
             // sequence.
             if (flag)
             {
                 return new[] { endevent, hardwareEvent };
             }

             return new[] { hardwareEvent, endevent };
        }
    }
}
