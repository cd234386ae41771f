/*
 * Gives each module instance one async manual-reset event, Ready.
 */
using SeldaVia.Framework;
using System.Net.Sockets;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {
        /// <summary>
        /// Get-only, so every caller shares this one event object.
        /// </summary>
        public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();
    }
}
