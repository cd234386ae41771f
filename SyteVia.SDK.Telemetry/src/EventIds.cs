/*
 * Numeric event identifiers, one per severity, used by both Event attributes and WriteEvent calls.
 */
namespace SyteVia.SDK.Telemetry
{
    internal class EventIds
    {
        public const int Critical = 100;
        public const int Error = 101;
        public const int Warning = 102;
        public const int Normal = 103;
        public const int Verbose = 104;
    }
}
