namespace SyteVia.Common
{
    using System;

    using SyteVia.SDK;

    /// <summary>
    /// The artificial event filter threshold.
    /// </summary>
    internal class ArtificialEventFilterThreshold : IArtificialEventFilter
    {
        /// <summary>
        /// The trigger value.
        /// </summary>
        private readonly int triggerValue;

        /// <summary>
        /// The artificial event.
        /// </summary>
        private readonly Event artificialEvent;

        /// <summary>
        /// The old value.
        /// </summary>
        private int oldValue = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArtificialEventFilterThreshold"/> class.
        /// </summary>
        /// <param name="triggerValue">
        /// The trigger value.
        /// </param>
        /// <param name="artificialEvent">
        /// The artificial event.
        /// </param>
        public ArtificialEventFilterThreshold(int triggerValue, Event artificialEvent)
        {
            this.triggerValue = triggerValue;
            this.artificialEvent = artificialEvent;
        }

        /// <summary>
        /// The create end event.
        /// </summary>
        /// <param name="hardwareEvent">
        /// The hardware event.
        /// </param>
        /// <returns>
        /// The <see cref="HardwareEvent"/>.
        /// </returns>
        public HardwareEvent[] CreateEventOnCondition(HardwareEvent hardwareEvent)
        {
            // Data must hold at least four bytes, read as a little-endian or machine-order Int32
            // by BitConverter.
            var val = BitConverter.ToInt32(hardwareEvent.Data, 0);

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
                                   Data = BitConverter.GetBytes(val > triggerValue), 
                                   Group = hardwareEvent.Group, 
                                   ResolvedEvent = artificialEvent, 
                                   Source = HardwareSource.None
                               };
            // oldValue is recorded on every call; the synthetic event is still sent each time, not
            // only when the threshold is crossed.
            oldValue = val;
            return new[] { hardwareEvent, endevent };
        }

        /// <summary>
        /// The crosses threshold.
        /// </summary>
        /// <param name="prevValue">
        /// The prev value.
        /// </param>
        /// <param name="newValue">
        /// The new value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CrossesThreshold(int prevValue, int newValue)
        {
           // Compares which side of the trigger each value lies on; a value exactly at the trigger
           // has sign zero, so moving from 100 to 101 with trigger 100 counts as a crossing.
           return Math.Sign(prevValue - triggerValue) != Math.Sign(newValue - triggerValue);
        }
    }
}
