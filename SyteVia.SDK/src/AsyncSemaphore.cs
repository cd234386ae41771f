/*
 * Wraps a SemaphoreSlim so callers await a slot with WaitAsync and free it with Release;
 * initialCount sets how many holders may proceed at once.
 */
using System.Threading;
using System.Threading.Tasks;

namespace SyteVia.SDK
{
    /// <summary>
    /// An async-compatible semaphore.
    /// </summary>
    internal sealed class AsyncSemaphore
    {
        private readonly SemaphoreSlim semaphore;

        public AsyncSemaphore(int initialCount)
        {
            semaphore = new SemaphoreSlim(initialCount);
        }

        public Task WaitAsync() => semaphore.WaitAsync();

        public void Release() => semaphore.Release();
    }
}
