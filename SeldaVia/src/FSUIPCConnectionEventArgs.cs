using System;

namespace SeldaVia
{
    /// <summary>
    /// State of the connection to the simulator, and the FSUIPC version byte read while connected.
    /// </summary>
    internal class FSUIPCConnectionEventArgs : EventArgs
    {
        public bool Connected { get; set; }

        public int Version { get; set; }
    }
}
