/*
 * Wraps a TcpClient behind the ITcpClient interface and forwards reads and writes to its network
 * stream. A read that fails synchronously with an I/O or invalid-operation error, including any
 * read after DisconnectAsync has cleared the client, completes with 0 instead of throwing. A write
 * on a disconnected client returns 0, while a write that fails is logged and rethrown.
 * DisconnectAsync closes the stream and client and sets the field to null. Dispose closes the same
 * objects once and leaves the field set.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.SDK;
using SyteVia.SDK.Interfaces;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    internal class TcpClientPassThrough : ITcpClient, IDisposable
    {
        /// <summary>
        /// DisconnectAsync sets this to null, and ReadAsync and IsConnected treat null as
        /// disconnected.
        /// </summary>
        private TcpClient client;
        private bool disposedValue;

        public TcpClientPassThrough(TcpClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Passes CancellationToken.None, so this read cannot be cancelled.
        /// </summary>
        public Task<int> ReadAsync(byte[] buffer, int offset, int count)
        {
            return ReadAsync(buffer, offset, count, CancellationToken.None);
        }

        public Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            // Logs buffer.Length, which is the whole array size rather than the requested count.
            TLS.SendTraceTag(37u, Category.Network, Verbosity.Verbose, "Queueing up read for {0} bytes", new object[] { buffer.Length });

            try
            {
                // Only exceptions thrown before a task is returned are caught; if the returned
                // task later faults, the caller receives that faulted task.
                var stream = (client ?? throw new InvalidOperationException("Client is no longer connected")).GetStream();
                return stream.ReadAsync(buffer, offset, count, cancellationToken);
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is InvalidOperationException)
            {
                TLS.SendExceptionTag(38u, Category.Network, ex, Verbosity.Error);
                TLS.SendTraceTag(39u, Category.Network, Verbosity.Warning, "Returning 0 bytes read.");
                // Hands back an already-completed task with 0, which callers see as an ordinary
                // end-of-stream result.
                var tcs = new TaskCompletionSource<int>();
                tcs.SetResult(0);
                return tcs.Task;
            }
        }

        public async Task<int> WriteAsync(byte[] buffer, int offset, int count)
        {
            // Checked only once; if the connection drops after this, the write error is logged and
            // rethrown.
            if (IsConnected)
            {
                TLS.SendTraceTag(40u, Category.Network, Verbosity.Verbose, "Writing {0} bytes to client", new object[] { buffer.Length });

                try
                {
                    var stream = client.GetStream();
                    await stream.WriteAsync(buffer, offset, count);
                    await stream.FlushAsync();
                    // Returns count because WriteAsync either writes every requested byte or
                    // throws.
                    return count;
                }
                catch (Exception ex)
                {
                    TLS.SendExceptionTag(123u, Category.Network, ex, Verbosity.Error);
                    throw;
                }
            }
            else
            {
                TLS.SendTraceTag(41u, Category.Network, Verbosity.Warning, "Client is no longer connected");
                return 0;
            }
        }

        /// <summary>
        /// Runs synchronously, so the returned task is already completed, or faulted if closing
        /// threw.
        /// </summary>
        public Task<bool> DisconnectAsync()
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            try
            {
                TLS.SendTraceTag(42u, Category.Network, Verbosity.Info, "Disconnecting client");
                // A second call finds client null, so the task faults with the resulting
                // exception.
                client.GetStream().Close();
                client.Close();
                client = null;
                tcs.SetResult(true);
            }
            catch (Exception ex)
            {
                tcs.SetException(ex);
                TLS.SendExceptionTag(43u, Category.Network, ex, Verbosity.Error);
            }

            return tcs.Task;
        }

        public bool IsConnected
        {
            get
            {
                if (client == null)
                    return false;
                else
                    return client.IsConnected();
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Skips closing when DisconnectAsync has already cleared the client.
                if (disposing && client != null)
                {
                    client.GetStream().Close();
                    client.Close();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
