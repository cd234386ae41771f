/*
 * Filters trace messages against a process-wide level, turns each numeric tag into a
 * seven-character base-36 string, then hands the message to the TelemetrySource method for its
 * severity. The format and exception overloads only build the message text and call the plain
 * overload, so all paths share the same filter.
 */
using System;
using System.Globalization;

namespace SyteVia.SDK.Telemetry
{
    internal class TLS
    {
        private const uint Base = 36;
        /// <summary>
        /// Index equals digit value, so a remainder of 35 picks 'Z'.
        /// </summary>
        private const string TelemetryTags = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Process-wide threshold; the default Normal drops only Verbose messages.
        /// </summary>
        public static Verbosity TraceLevel { get; set; } = Verbosity.Normal;

        public static void SendTraceTag(uint tag, Category category, Verbosity verbosity, string message)
        {
            // Lower enum values are more severe, so this passes the configured level and
            // everything more severe.
            if (verbosity <= TraceLevel)
                InternalSendEvent(InternalGenerateTagString(tag), category, verbosity, message);
        }

        public static void SendTraceTag(uint tag, Category category, Verbosity verbosity, string format, params object[] args)
        {
            SendTraceTag(tag, category, verbosity, string.Format(CultureInfo.InvariantCulture, format, args));
        }

        public static void SendExceptionTag(uint tag, Category category, Exception e, Verbosity verbosity = Verbosity.Error)
        {
            // Only the exception's type name and message are sent; a null e throws on GetType.
            SendTraceTag(tag, category, verbosity, "({0}): {1}", e.GetType().Name, e.Message);
        }

        private static void InternalSendEvent(string tag, Category category, Verbosity verbosity, string message)
        {
            switch (verbosity)
            {
                case Verbosity.Critical:
                    TelemetrySource.Log.WriteCriticalEvent(tag, category, message);
                    break;
                case Verbosity.Error:
                    TelemetrySource.Log.WriteErrorEvent(tag, category, message);
                    break;
                case Verbosity.Warning:
                    TelemetrySource.Log.WriteWarningEvent(tag, category, message);
                    break;
                case Verbosity.Normal:
                    TelemetrySource.Log.WriteNormalEvent(tag, category, message);
                    break;
                case Verbosity.Verbose:
                    TelemetrySource.Log.WriteVerboseEvent(tag, category, message);
                    break;
                default:
                    // Reached only by values outside the five levels, such as a cast integer,
                    // since every alias maps onto one of the five.
                    throw new ArgumentOutOfRangeException(nameof(verbosity), verbosity, null);
            }
        }

        private static string InternalGenerateTagString(uint number)
        {
            // Zero would skip the loop, so the all-zero literal is returned, which is interned
            // because it appears in code.
            if (number == 0)
                return string.IsInterned("0000000");

            var stackIdentifier = new[]
            {
                '0','0','0','0','0','0','0'
            };

            // Digits fill from the rightmost slot leftwards; unfilled slots stay '0' as padding.
            // Seven slots suffice because 36^7 exceeds uint.MaxValue, so the index never drops
            // below zero.
            var iterations = 6;

            do
            {
                var remainder = number % Base;

                // For 1295: 1295 % 36 = 35 gives 'Z', the quotient 35 gives 'Z' again, producing
                // "00000ZZ".
                stackIdentifier[iterations--] = TelemetryTags[(int)remainder];

                number = (number - remainder) / Base;
            } while (number > 0);

            return new string(stackIdentifier);
        }
    }

    /// <summary>
    /// Each event payload carries the member's integer value, so reordering members changes the
    /// numbers listeners see.
    /// </summary>
    internal enum Category
    {
        Profiler,
        HardwareRunner,
        Broadcaster,
        Dispatcher,
        ServerEndpoint,
        TcpClient,
        EventRegistration,
        HardwareManager,
        DeviceWorker,
        DeviceWorker2,
        ClientDescriptor,
        UsbDeviceScanner,
        MainForm,
        CommunicationManager,
        EventBroadcaster,
        Rendalix,
        LegacyFilter,
        SDKHardwareRunner,
        ThresholdFilter,
        InjectedEvents,
        Defaults,
        Signal,
        CLI_BROADCASTER,
        CLI_EVENTBROADCASTER,
        Communication,
        DataFlow,
        Network,
        Broadcast,
        MapperCommon,
        HarsdwareIO,
        SIO_EVENT_REGISTRAR,
        Events,
        Hardware,
        Device,
    }

    internal enum Verbosity
    {
        Critical,
        Error,
        Warning,
        Normal,
        Verbose,

        // The parts name the same five levels otherwise.
        Default = Error,
        Important = Warning,
        WARNING = Warning,
        Info = Normal,
        Medium = Normal,
        VERBOSE = Verbose,
        DEBUG = Verbose,
        Debug = Verbose,
        Spam = Verbose,
        Bits = Verbose,
        Datadump = Verbose,
        Supplement = Verbose
    }
}
