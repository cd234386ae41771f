/*
 * Awaitable manual-reset signal: WaitAsync returns the current TaskCompletionSource's task, Set
 * completes it, and Reset swaps in a fresh one once it has completed.
 */
using System.Threading.Tasks;

namespace SeldaVia.Framework
{
    public sealed class AsyncManualResetEvent
    {
        private volatile TaskCompletionSource<bool> m_tcs = new TaskCompletionSource<bool>();

        public Task WaitAsync() { return m_tcs.Task; }

        public void Set()
        {
            var tcs = m_tcs;
            // Completes the source on a thread-pool task, so WaitAsync continuations don't run
            // inline on the caller. Wait then blocks until the result is set.
            Task.Factory.StartNew(s => ((TaskCompletionSource<bool>)s).TrySetResult(true),
                tcs, System.Threading.CancellationToken.None, TaskCreationOptions.PreferFairness, TaskScheduler.Default);
            tcs.Task.Wait();
        }

        public void Reset()
        {
            while (true)
            {
                var tcs = m_tcs;
                // An incomplete source means the event is already reset. CompareExchange loops if
                // another thread replaced the source in the meantime.
                if (!tcs.Task.IsCompleted ||
                    System.Threading.Interlocked.CompareExchange(ref m_tcs, new TaskCompletionSource<bool>(), tcs) == tcs)
                    return;
            }
        }
    }
}
