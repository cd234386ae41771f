using System.Diagnostics;

namespace SeldaVia.Debug
{
    /// <summary>
    /// Debug listener for trace messages and instrumentation.
    /// </summary>
    internal class DebugListener : TraceListener
    {
        public DebugListener(DebugWindow debugWindow)
        {
            DebugWindow = debugWindow;
        }

        public DebugWindow DebugWindow { get; private set; }

        /// <summary>
        /// Writes text to the debug window.
        /// </summary>
        public override void Write(string message)
        {
            // Write is routed to WriteLine, so every partial write shows up on its own line in the
            // window instead of being joined to the next one.
            WriteLine(message);
        }

        /// <summary>
        /// Writes text with a new line to the debug window.
        /// </summary>
        public override void WriteLine(string message)
        {
            // Trace output can arrive from any thread, so the window's WriteLine has to cope with
            // calls made off the UI thread.
            DebugWindow.WriteLine(message);
        }
    }
}
