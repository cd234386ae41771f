/*
 * Implements an awaitable manual-reset event. Waiters await the current TaskCompletionSource's
 * task, Set completes it, and Reset swaps in a fresh source only once the current one has
 * completed. Because the field is replaced rather than reused, tasks handed out before a Reset
 * stay completed.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;

namespace SyteVia.SDK
{
    internal sealed class AsyncManualResetEvent
    {
        /// <summary>
        /// The current TaskCompletionSource used to represent the signalled-state.
        /// </summary>
        private volatile TaskCompletionSource<bool> m_tcs = new TaskCompletionSource<bool>();

        /// <summary>
        /// Wait until the event is set. This is similar to Task.Wait()
        /// </summary>
        public Task WaitAsync() => this.m_tcs.Task;

        /// <summary>
        /// Set the event state, completing the task if it is not already set
        /// </summary>
        public void Set()
        {
            var tcs = this.m_tcs;
            // The source is completed on the thread pool, so awaiters' continuations do not run
            // inline inside Set. The following Wait then blocks Set until that completion has
            // happened.
            Task.Factory.StartNew(s =>  ((TaskCompletionSource<bool>)s).TrySetResult(true),
                tcs, CancellationToken.None, TaskCreationOptions.PreferFairness, TaskScheduler.Default);
            tcs.Task.Wait();
        }

        /// <summary>
        /// Reset the event state and create a new TaskCompletionSource<bool>
        /// </summary>
        public void Reset()
        {
            while (true)
            {
                var tcs = this.m_tcs;
                // Resetting an unset event keeps the same source. If another thread replaced the
                // field between the read and CompareExchange, the loop retries with the new value.
                if (!tcs.Task.IsCompleted ||
                    Interlocked.CompareExchange(ref this.m_tcs, new TaskCompletionSource<bool>(), tcs) == tcs)
                    return;
            }
        }
    }
}
