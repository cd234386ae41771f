/*
 * Tells listeners whether Refueler reported the refuel as cancelled.
 */
using System;

namespace SeldaVia.Framework
{
    public sealed class RefuelingCompletedEventArgs : EventArgs
    {
        public bool WasCancelled { get; internal set; }
    }
}
