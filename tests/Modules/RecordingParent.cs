using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using SeldaVia.Framework;
using SeldaVia.IO;

namespace SeldaVia.Tests
{
    /// <summary>
    /// The host's side of the module contract for the module tests: records the events a module
    /// fires and the errors it reports.
    /// </summary>
    internal sealed class RecordingParent : IModuleParent
    {
        private readonly object sync = new object();
        private readonly List<(EventType type, string name, object result)> events = new List<(EventType type, string name, object result)>();
        private readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// The events fired so far, in their order.
        /// </summary>
        public (EventType type, string name, object result)[] Events
        {
            get { lock (sync) return events.ToArray(); }
        }

        /// <summary>
        /// The errors reported so far.
        /// </summary>
        public Exception[] Errors
        {
            get { lock (sync) return errors.ToArray(); }
        }

        /// <summary>
        /// Waits at most <paramref name="timeout"/> milliseconds for a fired event that matches.
        /// </summary>
        public bool WaitFor(Func<(EventType type, string name, object result), bool> match, int timeout = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!Events.Any(match))
            {
                if (watch.ElapsedMilliseconds >= timeout)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Waits at most <paramref name="timeout"/> milliseconds for this very event.
        /// </summary>
        public bool WaitFor(EventType type, string name, object result = null, int timeout = 5000)
        {
            return WaitFor(e => e.type == type && e.name == name && Equals(e.result, result), timeout);
        }

        public void ReportError(IModule module, Exception exception)
        {
            lock (sync) errors.Add(exception);
        }

        public void FireEvent(IModule module, EventType type, string eventName, object result = null)
        {
            lock (sync) events.Add((type, eventName, result));
        }

        public void SetDisplaysBrightness(IModule module, DeviceType device, byte level) { }

        public void ClearAllOutputs(IModule module, DeviceType device) { }

        public void ResetDevice(IModule module, DeviceType device) { }

        public void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day, byte month, byte year) { }

        public void SetServo(DeviceType device, int position) { }

        public void LCDSetBacklight(IModule module, DeviceType device, bool bklt) { }
    }
}
