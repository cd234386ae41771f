namespace SyteVia.Common
{
    using System.Collections.Generic;
    using System.Linq;

    using SyteVia.SDK;

    /// <summary>
    /// The injecting event processor.
    /// </summary>
    internal class InjectingEventProcessor : IInjectingEventProcessor
    {
        /// <summary>
        /// The null event.
        /// </summary>
        private readonly Event? nullState;

        /// <summary>
        /// The state.
        /// </summary>
        private readonly Dictionary<Event, bool?> state;
         
        /// <summary>
        /// Initializes a new instance of the <see cref="InjectingEventProcessor"/> class.
        /// </summary>
        /// <param name="physicalEvents">
        /// The physical events.
        /// </param>
        /// <param name="nullState">
        /// The null event.
        /// </param>
        public InjectingEventProcessor(IEnumerable<Event> physicalEvents, Event? nullState = null)
        {
            // Every tied input starts unknown, so no output is produced until each has reported a
            // value.
            this.state = physicalEvents.ToDictionary(e => e, e => (bool?)null);
            this.nullState = nullState;
        }

        /// <summary>
        /// Updates the state of the processor and sends all needed events.
        /// </summary>
        /// <param name="evnt">
        /// The event that occured.
        /// </param>
        /// <param name="value">
        /// The value of the event.
        /// </param>
        /// <returns>
        /// A hardware event.
        /// </returns>
        public HardwareEvent[] UpdateStateAndSendEvents(HardwareEvent evnt, bool value)
        {
            // Only events listed for this tie should arrive here; an event not in the list would
            // add a new key and change the counts below.
            state[evnt.ResolvedEvent] = value;
            if (state.Any(kvp => !kvp.Value.HasValue))
            {
                // Returning null, not the raw event, suppresses it entirely until all inputs are
                // known.
                return null;
            }

            // if NONE of the inputs is set
            if (state.All(kvp => !kvp.Value.Value))
            {
                if (!this.nullState.HasValue)
                {
                    return new[] { evnt };
                }
                return new[] { evnt, this.CreateHardwareEvent(evnt, this.nullState.Value, true) };
            }

            // If more than one input is true, the first one in dictionary order is treated as
            // active.
            var activeEvent = state.Where(kvp => kvp.Value.GetValueOrDefault()).Select(kvp => kvp.Key).First();
            if (!this.nullState.HasValue)
            {
                return new[] { evnt };
            }

            // The null state is cleared before the active input is asserted, so consumers never
            // see both set together.
            return new []
                       {
                           evnt,
                           this.CreateHardwareEvent(
                               evnt,
                               this.nullState.Value,
                               false),
                           this.CreateHardwareEvent(evnt, activeEvent, true)
                       };
        }

        /// <summary>
        /// The create hardware event.
        /// </summary>
        /// <param name="hardwareEvent">
        /// The hardware event.
        /// </param>
        /// <param name="artificialEvent">
        /// The artificial event.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// A hardware event.
        /// </returns>
        private HardwareEvent CreateHardwareEvent(HardwareEvent hardwareEvent, Event artificialEvent, bool value)
        {
            return new HardwareEvent
                       {
                           Event =
                               new HardwareEventDescriptor
                                   {
                                       ChipAddress = 0, 
                                       Device = hardwareEvent.Event.Device, 
                                       Index = hardwareEvent.Event.Index, 
                                       Source = HardwareSource.None
                                   }, 
                           Data = System.BitConverter.GetBytes(value), 
                           Group = hardwareEvent.Group, 
                           ResolvedEvent = artificialEvent, 
                           Source = HardwareSource.None
                       };
        }

    }
}
