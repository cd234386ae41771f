/*
 * Keeps a TCP connection to a server, reads length-prefixed messages in a loop and hands each
 * payload to the incoming workflow. Outgoing bytes are written through QueueWrite. ConnectAsync
 * creates a client if none exists, makes a fresh cancellation source, connects, notifies the
 * listener and then starts the read loop without awaiting it. Each message is a 4-byte integer
 * length, in the machine's byte order via BitConverter, followed by that many bytes. Disconnect
 * cancels the loop, closes the stream, drops the client and notifies the listener; a short read or
 * an unexpected error in the loop triggers it.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using SyteVia.SDK.Communication;
using SyteVia.SDK.Telemetry;

namespace SyteVia.SDK
{
    internal class ClientConnector : ISink, IDisposable
    {
        private IPAddress server;
        private int port;

        private ITcpClient client;
        private readonly IIncomingWorkflow workflow;
        private readonly ICommunicationStateListener listener;
        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Caps each read buffer at 81920 bytes, so a larger message is read in several chunks into
        /// a MemoryStream.
        /// </summary>
        private const int ReadChunkSize = 81920;

        internal ClientConnector(IIncomingWorkflow workflow, ICommunicationStateListener listener = null)
        {
            this.workflow = workflow;
            this.listener = listener;
        }

        internal ClientConnector(IPAddress server, int port, IIncomingWorkflow workflow, ICommunicationStateListener listener = null)
        {
            this.server = server;
            this.port = port;
            this.workflow = workflow;
            this.listener = listener;
        }

        internal Task ConnectAsync()
        {
            // The address is null only when the workflow-only constructor was used and no address
            // has been supplied since.
            if (server is null)
            {
                throw new InvalidOperationException("Either specify the server address in the constructor, or in the Connect overload accepting an IP address");
            }
            return ConnectAsync(server, port);
        }

        internal async Task ConnectAsync(IPAddress server, int port)
        {
            this.server = server;
            this.port = port;
            if (this.client is null)
            {
                client = new TcpClientPassThrough();
            }

            // A new source is needed per connection, because one cancelled by an earlier
            // Disconnect stays cancelled.
            cancellationTokenSource = new CancellationTokenSource();

            await client.ConnectAsync(this.server, this.port);
            listener?.OnCommuncationStateChange(true);
            // Not awaited: the loop runs in the background until cancellation, end of stream or an
            // error.
            QueueReadAsync();
        }

        internal void Disconnect()
        {
            if (client != null)
            {
                cancellationTokenSource.Cancel();
                client.GetStream().Close();
                // Clearing the client makes the next ConnectAsync create a new
                // TcpClientPassThrough.
                client = null;
                listener?.OnCommuncationStateChange(false);
            }
        }

        private static async Task<byte[]> ReadCountBytesAsync(ITcpClient client, int count, CancellationToken cancellationToken)
        {
            // A negative length yields null, which the read loop treats as a lost connection.
            if (count < 0)
            {
                return null;
            }
            int offset = 0;
            var buffer = new byte[Math.Min(count, ReadChunkSize)];
            var s = client.GetStream();
            using (var received = new MemoryStream(buffer.Length))
            {
                do
                {
                    // Asks for at most the bytes still missing, so bytes belonging to the next
                    // message are never consumed. For example, a count of 200000 is read in chunks
                    // of at most 81920 until offset reaches 200000.
                    int bytesRead = await s.ReadAsync(buffer, 0, Math.Min(buffer.Length, count - offset), cancellationToken);
                    // Zero bytes means the peer closed the stream before the full count arrived.
                    if (bytesRead == 0)
                    {
                        return null;
                    }
                    received.Write(buffer, 0, bytesRead);
                    offset += bytesRead;
                } while (offset < count);
                return received.ToArray();
            }
        }

        /// <summary>
        /// This is a repeating task which will listen on the datastream
        /// with zero wait in between
        /// </summary>
        internal async Task QueueReadAsync()
        {
            while (!cancellationTokenSource.IsCancellationRequested)
            {
                try
                {
                    if (cancellationTokenSource.IsCancellationRequested)
                    {
                        break;
                    }
                    byte[] data = await ReadCountBytesAsync(client, 4, cancellationTokenSource.Token);
                    if (data == null || data.Length == 0)
                    {
                        Disconnect();
                        listener?.OnCommuncationStateChange(false);
                        break;
                    }
                    // For example, header bytes 10 00 00 00 give a payload length of 16 on a
                    // little-endian machine.
                    int count = BitConverter.ToInt32(data, 0);
                    data = await ReadCountBytesAsync(client, count, cancellationTokenSource.Token);
                    if (data == null || data.Length == 0)
                    {
                        Disconnect();
                        listener?.OnCommuncationStateChange(false);
                        break;
                    }
                    // Called once per complete message, before the next header is read.
                    workflow.Start(data);
                }
                catch (TaskCanceledException)
                {
                    // Cancellation from Disconnect, or disposal of the stream, ends the loop
                    // without another disconnect.
                    break;
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                catch (Exception)
                {
                    // Any other failure tears the connection down and stops reading.
                    Disconnect();
                    break;
                }
            }
        }

        public async Task QueueWrite(byte[] buffer)
        {
            // After Disconnect, writes are silently dropped.
            if (cancellationTokenSource.IsCancellationRequested) return;
            var stream = client.GetStream();
            try
            {
                // A write cancelled by Disconnect is swallowed by the empty catch below.
                await stream.WriteAsync(buffer, 0, buffer.Length, cancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {

            }
        }

        /// <summary>
        /// Frees the client and cancellation source without notifying the listener.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
                client = null;
            }
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Dispose();
                cancellationTokenSource = null;
            }
        }
    }
}
