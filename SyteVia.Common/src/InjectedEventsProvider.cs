namespace SyteVia.Common
{
    using System.Collections.Generic;

    using SyteVia.SDK;
    using SyteVia.SDK.Telemetry;

    /// <summary>
    /// The injected events provider.
    /// </summary>
    internal class InjectedEventsProvider
    {
        /// <summary>
        /// The processors.
        /// </summary>
        private readonly Dictionary<Event, IInjectingEventProcessor> processors;

        /// <summary>
        /// Initializes a new instance of the <see cref="InjectedEventsProvider"/> class.
        /// </summary>
        /// <param name="processors">
        /// The processors.
        /// </param>
        internal InjectedEventsProvider(Dictionary<Event, IInjectingEventProcessor> processors)
        {
            this.processors = processors;
        }

        /// <summary>
        /// Get injected events.
        /// </summary>
        /// <param name="evnt">
        /// The event.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public HardwareEvent[] InjectArtificialEvents(HardwareEvent evnt, bool value)
        {
            // The trace is written before the lookup, for every event, at data-dump verbosity.
            TLS.SendTraceTag(
                251, 
                Category.HarsdwareIO, 
                Verbosity.Datadump, 
                processors.ContainsKey(evnt.ResolvedEvent) ? "Injecting events" : "Not injecting events");
            // Events without a tie pass through unchanged.
            if (!processors.ContainsKey(evnt.ResolvedEvent))
            {
                return new[] { evnt };
            }

            // The processor may return null until every tied input has reported once.
            return processors[evnt.ResolvedEvent].UpdateStateAndSendEvents(evnt, value);
        }
    }
}
