/*
 * An awaitable countdown: each Signal lowers a positive starting count, and reaching zero sets a
 * manual-reset event that completes every current and later WaitAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SyteVia.SDK
{
  internal sealed class AsyncCountdownEvent
  {
    private int m_count;

    private readonly AsyncManualResetEvent m_amre =
      new AsyncManualResetEvent();

    public AsyncCountdownEvent(int initialCount)
    {
      if (initialCount <= 0) throw new ArgumentOutOfRangeException("initialCount");
      m_count = initialCount;
    }

    public Task WaitAsync() { return m_amre.WaitAsync(); }

    public void Signal()
    {
      // With an initial count of 3, three Signal calls finish it and a fourth throws; the later
      // negative check catches concurrent calls that pass this test together.
      if (m_count <= 0)
        throw new InvalidOperationException();

      int newCount = Interlocked.Decrement(ref m_count);
      if (newCount == 0)
        m_amre.Set();
      else if (newCount < 0)
        throw new InvalidOperationException();
    }
  }
}
