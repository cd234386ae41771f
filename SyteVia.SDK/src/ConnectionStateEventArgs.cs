/*
 * Event data telling whether the connection is now up; only SDK code can set it.
 */
using System;

namespace SyteVia.SDK
{
    public sealed class ConnectionStateEventArgs : EventArgs
    {
        public bool Connected { get; internal set; }
    }
}
