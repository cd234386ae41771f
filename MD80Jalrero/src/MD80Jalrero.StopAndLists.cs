/*
 * Stop clears the working flag, signals _startFireEvents, then gives the worker thread up to 500
 * ms before aborting it; Functions and Events return the stored arrays.
 */
using System.Linq;
using System.Threading;

using FSUIPC;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : SeldaVia.Framework.IModule
    {
        public void Stop()
        {
            _working = false;
            _startFireEvents.Set();
            if (_thread != null)
            {
                try
                {
                    // Only a Running thread is joined or aborted; in any other state the reference
                    // is just dropped.
                    if (_thread.ThreadState == ThreadState.Running)
                    {
                        _thread.Join(500);
                        if (_thread.ThreadState == ThreadState.Running)
                            _thread.Abort();
                    }
                }
                catch { }
                // With the reference cleared, a repeated Stop skips this block.
                _thread = null;
            }
        }

        public SeldaVia.Framework.ModuleFunction[] Functions
        {
            get { return _functions; }
        }

        public SeldaVia.Framework.ModuleEvent[] Events
        {
            get { return _events; }
        }
    }
}
