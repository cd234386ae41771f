/*
 * Provides a mutual-exclusion lock that callers await instead of blocking on. LockAsync waits on a
 * single-count AsyncSemaphore and returns a Releaser whose Dispose gives the count back. If the
 * wait completes at once, a cached, already-completed task is returned. Otherwise a continuation
 * builds the Releaser once the wait finishes. Each Releaser obtained from LockAsync must be
 * disposed to let the next waiter in.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;

namespace SyteVia.SDK
{
    /// <summary>
    /// An async-compatible mutex.
    /// </summary>
    internal sealed class AsyncLock
    {
        /// <summary>
        /// The semaphore protecting the lock.
        /// </summary>
        private readonly AsyncSemaphore m_semaphore;

        /// <summary>
        /// The task returned from LockAsync without waiting on the semaphore.
        /// </summary>
        private readonly Task<Releaser> m_releaser;

        /// <summary>
        /// Creates a new async-compatible mutex.
        /// </summary>
        public AsyncLock()
        {
            // An initial count of one means at most one holder at a time.
            m_semaphore = new AsyncSemaphore(1);
            // Every Releaser for this lock is identical, so one completed task is reused for every
            // uncontended acquire.
            m_releaser = Task.FromResult(new Releaser(this));
        }

        /// <summary>
        /// Acquires the lock.
        /// </summary>
        public Task<Releaser> LockAsync()
        {
            var wait = m_semaphore.WaitAsync();
            // ExecuteSynchronously runs the small continuation on the thread that completed the
            // wait. Passing this as state avoids capturing a closure.
            return wait.IsCompleted ?
                m_releaser :
                wait.ContinueWith((_, state) => new Releaser((AsyncLock)state),
                    this, CancellationToken.None,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }

        /// <summary>
        /// A structure that releases a protected region when disposed.
        /// </summary>
        public struct Releaser : IDisposable
        {
            /// <summary>
            /// The lock to release.
            /// </summary>
            private readonly AsyncLock m_toRelease;

            /// <summary>
            /// Creates a new releaser that releases the specified lock.
            /// </summary>
            /// <param name="toRelease">The lock to release. May not be <c>null</c>.</param>
            internal Releaser(AsyncLock toRelease)
            {
                m_toRelease = toRelease;
            }

            /// <summary>
            /// Releases the lock.
            /// </summary>
            public void Dispose()
            {
                // The null-conditional makes a default Releaser, whose lock field is null, release
                // nothing.
                m_toRelease?.m_semaphore.Release();
            }
        }
    }
}
