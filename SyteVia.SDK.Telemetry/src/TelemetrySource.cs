/*
 * Publishes SDK trace messages as EventSource events with one method per severity, each writing
 * the tag, the category as an integer and the message under the matching event id. Listeners
 * subscribe by the source name set in the attribute.
 */
using System.Diagnostics.Tracing;

namespace SyteVia.SDK.Telemetry
{
    [EventSource(Name = "Taltario-SyteVia-SDK")]
    internal sealed class TelemetrySource : EventSource
    {
        /// <summary>
        /// Shared instance; TLS dispatches every write through it.
        /// </summary>
        public static TelemetrySource Log = new TelemetrySource();

        [Event(EventIds.Critical, Level = EventLevel.Critical)]
        public void WriteCriticalEvent(string tag, Category category, string message)
        {
            // This id must match the method's Event attribute, or EventSource reports a mismatch;
            // the cast makes the payload carry a plain integer.
            WriteEvent(EventIds.Critical, tag, (int)category, message);
        }

        [Event(EventIds.Error, Level = EventLevel.Error)]
        public void WriteErrorEvent(string tag, Category category, string message)
        {
            WriteEvent(EventIds.Error, tag, (int)category, message);
        }

        [Event(EventIds.Warning, Level = EventLevel.Warning)]
        public void WriteWarningEvent(string tag, Category category, string message)
        {
            WriteEvent(EventIds.Warning, tag, (int)category, message);
        }

        [Event(EventIds.Normal, Level = EventLevel.Informational)]
        public void WriteNormalEvent(string tag, Category category, string message)
        {
            WriteEvent(EventIds.Normal, tag, (int)category, message);
        }

        [Event(EventIds.Verbose, Level = EventLevel.Verbose)]
        public void WriteVerboseEvent(string tag, Category category, string message)
        {
            WriteEvent(EventIds.Verbose, tag, (int)category, message);
        }
    }
}
