/*
 * An awaitable auto-reset event: each Set releases one queued waiter in arrival order, or, with no
 * waiter, stores one signal that the next WaitAsync consumes at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyteVia.SDK
{
  internal sealed class AsyncAutoResetEvent
  {
    private static readonly Task s_completed = Task.FromResult(true);

    private readonly Queue<TaskCompletionSource<bool>> m_waits =
      new Queue<TaskCompletionSource<bool>>();

    private bool m_signaled;

    public Task WaitAsync()
    {
      lock (m_waits)
      {
        if (m_signaled)
        {
          m_signaled = false;
          return s_completed;
        }
        else
        {
          var tcs = new TaskCompletionSource<bool>();
          m_waits.Enqueue(tcs);
          return tcs.Task;
        }
      }
    }

    public void Set()
    {
      TaskCompletionSource<bool> toRelease = null;
      lock (m_waits)
      {
        // Repeated Set calls with nobody waiting still leave only one stored signal, so two later
        // waits release just one.
        if (m_waits.Count > 0)
          toRelease = m_waits.Dequeue();
        else if (!m_signaled)
          m_signaled = true;
      }

      // The task completes outside the lock, so continuations that run inline never execute while
      // the lock is held.
      if (toRelease != null)
        toRelease.SetResult(true);
    }
  }
}
