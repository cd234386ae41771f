/*
 * Captures events from a named EventSource through a live ETW session and writes each one as a
 * formatted line to the file named by the first argument. Main opens the file and creates the
 * session and a dynamic parser. The parser's handler filters events by ID range and by an optional
 * category list, converts each kept event to a TLSTraceEvent, and posts it into a dataflow chain
 * of buffer, formatter and file writer. Events are processed on a background task until ENTER
 * disposes the session. That ends processing, completes the buffer, and lets completion reach the
 * writer before the file is flushed. The static fields hold the state shared by Main and the event
 * handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using Microsoft.Diagnostics.Tracing;
using Microsoft.Diagnostics.Tracing.Parsers;
using Microsoft.Diagnostics.Tracing.Session;

namespace SyteVia.SDK.TelemetrySink
{
    using SyteVia.SDK.Telemetry;

    internal class Program
    {
        private const string SdkEventSourceName = "Taltario-SyteVia-SDK";

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: SyteVia.SDK.TelemetrySink <file>, where <file> is the file name to write events to");
                return;
            }
            HashSet<Category> filters = null;
            // Category filtering applies only when exactly two arguments are given. The second is
            // a comma-separated list of Category names, matched case-insensitively, with empty
            // entries dropped. An unknown name makes Enum.Parse throw before the output file is
            // opened.
            if (args.Length == 2)
            {
                filters = args[1].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Category)Enum.Parse(typeof(Category), s, ignoreCase: true)).ToHashSet();
            }
            // FileMode.Create truncates an existing file, and FileShare.None keeps other processes
            // from opening it while events are written.
            using (dumpStream = File.Open(args[0], FileMode.Create, FileAccess.Write, FileShare.None))
            using (writer = new StreamWriter(dumpStream))
            {
                // StopOnDispose makes disposing this object stop the ETW session, which is how
                // Main later ends processing. The session name must match the one given to the
                // ETWTraceEventSource below.
                traceEventSession = new TraceEventSession("SyteViaSDKLiveMonitoring", default(TraceEventSessionOptions))
                {
                    StopOnDispose = true
                };
                eventSource = new ETWTraceEventSource("SyteViaSDKLiveMonitoring", TraceEventSourceType.Session);

                var parser = new DynamicTraceEventParser(eventSource);

                // Runs on the thread that calls eventSource.Process. Events whose ID falls outside
                // EventIds.Critical to EventIds.Verbose, inclusive, are ignored.
                parser.All += (TraceEvent t) =>
                {
                    if ((int)t.ID >= EventIds.Critical && (int)t.ID <= EventIds.Verbose)
                    {
                        if (!ShouldInclude(filters, t))
                        {
                            return;
                        }
                        var tlsEvent = TLSTraceEvent.CreateFromTraceEvent(t);
                        // outgoingBuffer is assigned further down, but this handler can only fire
                        // once Process starts on the background task, after the pipeline exists.
                        outgoingBuffer.Post(tlsEvent);
                    }
                };

                // Set up Telemetry SDK provider.
                var taltarioSdkProvidorGuid = TraceEventProviders.GetEventSourceGuidFromName(SdkEventSourceName);
                if (taltarioSdkProvidorGuid == Guid.Empty)
                {
                    throw new InvalidOperationException($"Could not retrieve ID for event source {SdkEventSourceName}");
                }
                // Verbose level with every keyword bit set turns on all of the provider's events,
                // so any narrowing happens in the handler above.
                traceEventSession.EnableProvider(taltarioSdkProvidorGuid, TraceEventLevel.Verbose, ulong.MaxValue);

                // Set up buffered pipeline.
                outgoingBuffer = new BufferBlock<TLSTraceEvent>();
                // Formats one event at a time with the invariant culture. Process and thread IDs
                // print as eight hex digits, so ID 1234 becomes 0x000004D2. Category is
                // left-aligned in 20 characters and Verbosity in 8.
                serializerBlock = new TransformBlock<TLSTraceEvent, string>(tte => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:dd-MM-yy HH:mm:ss.fff} {1} 0x{2:X8} 0x{3:X8} {4,-20} {5} {6,-8} {7}",
                        tte.Timestamp, tte.ProcessName, tte.ProcessId, tte.ThreadId, tte.Category, tte.Tag, tte.Verbosity, tte.Message),
                    new ExecutionDataflowBlockOptions
                    {
                        MaxDegreeOfParallelism = 1
                    });

                // PropagateCompletion lets Complete on the buffer flow through the formatter to
                // the writer block, whose Completion is awaited at shutdown.
                outgoingBuffer.LinkTo(serializerBlock, defaultOptions);

                // ActionBlock defaults to a single degree of parallelism, so the StreamWriter is
                // used by one thread at a time.
                writerBlock = new ActionBlock<string>(s => writer.WriteLine(s));
                serializerBlock.LinkTo(writerBlock, defaultOptions);

                var eventSourceProcessTask = Task.Run(() =>
                {
                    // Process blocks until the session stops. Completing the buffer afterwards
                    // starts the completion chain through the pipeline.
                    eventSource.Process();
                    outgoingBuffer.Complete();
                });

                Console.WriteLine("Press <ENTER> to stop listening for events.");
                Console.ReadLine();

                traceEventSession.Dispose();

                // Waiting on the writer's completion makes sure every posted event reaches the
                // StreamWriter. Flush then pushes the buffered text to the file before the using
                // blocks dispose it.
                Task.WaitAll(new Task[] { eventSourceProcessTask, writerBlock.Completion });

                writer.Flush();
            }
        }

        /// <summary>
        /// With no filter list every event passes. Otherwise the "category" payload is unboxed as
        /// uint, which throws if it holds another type, and is checked against the set.
        /// </summary>
        private static bool ShouldInclude(HashSet<Category> filters, TraceEvent traceEvent)
        {
            if (filters == null)
            {
                return true;
            }
            int categoryIndex = traceEvent.PayloadIndex("category");
            uint categoryUint = (uint)traceEvent.PayloadValue(categoryIndex);
            var category = (Category)categoryUint;
            return filters.Contains(category);
        }

        private static TraceEventSession traceEventSession;

        private static ETWTraceEventSource eventSource;

        private static FileStream dumpStream;

        private static StreamWriter writer;

        private static readonly DataflowLinkOptions defaultOptions = new DataflowLinkOptions()
        {
            PropagateCompletion = true
        };

        private static BufferBlock<TLSTraceEvent> outgoingBuffer;

        private static TransformBlock<TLSTraceEvent, string> serializerBlock;

        private static ActionBlock<string> writerBlock;
    }

    static class Extensions
    {
        /// <summary>
        /// Duplicate items collapse into one entry.
        /// </summary>
        public static HashSet<T> ToHashSet<T>(this IEnumerable<T> source)
        {
            return new HashSet<T>(source);
        }
    }

    /// <summary>
    /// Holds the values read from a TraceEvent in plain properties, so the formatting block works
    /// on this object rather than on the parser's event.
    /// </summary>
    sealed class TLSTraceEvent
    {
        public int ProcessId { get; private set; }

        public string ProcessName { get; private set; }

        public int ThreadId { get; private set; }

        public DateTime Timestamp { get; private set; }

        public string Tag { get; private set; }

        public Verbosity Verbosity { get; private set; }

        public Category Category { get; private set; }

        public string Message { get; private set; }

        /// <summary>
        /// Reads the "tag", "category" and "message" payload fields by name. Any failure, such as a
        /// missing field or a category that is not a uint, is rethrown unchanged to the event
        /// handler.
        /// </summary>
        public static TLSTraceEvent CreateFromTraceEvent(TraceEvent t)
        {
            try
            {
                return new TLSTraceEvent
                {
                    ProcessId = t.ProcessID,
                    ProcessName = t.ProcessName,
                    ThreadId = t.ThreadID,
                    Timestamp = t.TimeStamp,
                    Tag = t.PayloadString(t.PayloadIndex("tag")),
                    Verbosity = ConvertTraceEventLevel(t.Level),
                    Category = (Category)((uint)t.PayloadValue(t.PayloadIndex("category"))),
                    Message = t.PayloadString(t.PayloadIndex("message"))
                };
            }
            catch (Exception ex)
            {
                var foo = ex.Message;
                throw;
            }
        }

        /// <summary>
        /// Informational and any level not listed, such as LogAlways, both map to Info.
        /// </summary>
        internal static Verbosity ConvertTraceEventLevel(TraceEventLevel traceEventLevel)
        {
            switch (traceEventLevel)
            {
                case TraceEventLevel.Critical:
                    return Verbosity.Critical;
                case TraceEventLevel.Error:
                    return Verbosity.Error;
                case TraceEventLevel.Verbose:
                    return Verbosity.Verbose;
                case TraceEventLevel.Warning:
                    return Verbosity.Warning;
                case TraceEventLevel.Informational:
                    return Verbosity.Info;
                default:
                    return Verbosity.Info;
            }
        }

        /// <summary>
        /// Inverse of ConvertTraceEventLevel for the five named levels. Any other Verbosity value
        /// throws.
        /// </summary>
        internal static TraceEventLevel ConvertVerbosity(Verbosity verbosity)
        {
            switch (verbosity)
            {
                case Verbosity.Critical:
                    return TraceEventLevel.Critical;
                case Verbosity.Error:
                    return TraceEventLevel.Error;
                case Verbosity.Info:
                    return TraceEventLevel.Informational;
                case Verbosity.Verbose:
                    return TraceEventLevel.Verbose;
                case Verbosity.Warning:
                    return TraceEventLevel.Warning;
                default:
                    throw new InvalidOperationException("Unsupported verbosity level");
            }
        }
    }
}
