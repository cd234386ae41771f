/*
 * Wraps one TCP connection in both directions. QueueReadAsync loops reading length-prefixed
 * packets, writes this client's Id into the first four bytes and hands each packet to
 * Dispatcher.Local. WriteAsync queues outgoing buffers through a dataflow pipeline that adds a
 * length prefix and writes them one at a time. Both sides check one linked cancellation token,
 * which DisconnectAsync cancels so reads and queued writes stop before the connection closes. When
 * a read hits end of stream on a dead connection, or dispatch returns false, the loop removes the
 * client from CommunicationManager and from its event subscriptions, then ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using SyteVia.EventRegistration;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using SyteVia.Common;
using SyteVia.SDK;
using SyteVia.SDK.Interfaces;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    class ClientDescriptor : IClientDescriptor
    {
        /// <summary>
        /// Pairs an outgoing buffer with the completion source whose task WriteAsync gave the
        /// caller, so the result travels with the data through each pipeline stage.
        /// </summary>
        class TaskSatellite
        {
            public TaskCompletionSource<int> TaskCompletion { get; set; }
            public byte[] Buffer { get; set; }
        }

        const int InitialReadBufferSize = 4096;

        /// <summary>
        /// Shared by all instances; GetId increments it atomically, so the first Id is 1 and each
        /// later one is one higher.
        /// </summary>
        static int counter;
        ITcpClient client;
        readonly CancellationToken cancellationToken;
        /// <summary>
        /// Linked to the endpoint token passed in; its token is the one that every read and write
        /// checks.
        /// </summary>
        readonly CancellationTokenSource readCancellation;

        /// <summary>
        /// The pipeline stages in order are queued requests, length-prefixed frames and socket
        /// writes, wired together by InternalSetupDataflowBlocks.
        /// </summary>
        BufferBlock<TaskSatellite> outgoingBuffer;
        TransformBlock<TaskSatellite, TaskSatellite> transformer;
        ActionBlock<TaskSatellite> writer;

        public ClientDescriptor(ITcpClient client, CancellationToken cancellationToken)
        {
            if (client == null)
            {
                var ex = new ArgumentNullException(nameof(client));
                TLS.SendExceptionTag(1, Category.Communication, ex, Verbosity.Critical);
                throw ex;
            }

            Id = GetId();

            this.client = client;
            // The client's own token: DisconnectAsync cancels it, as does the endpoint's.
            this.readCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            this.cancellationToken = readCancellation.Token;

            // Must run in the constructor, because WriteAsync posts to outgoingBuffer, which stays
            // null until this creates it.
            InternalSetupDataflowBlocks();
        }

        public async Task<bool> DisconnectAsync()
        {
            try
            {
                // The read loop stops before the connection goes away under it.
                readCancellation.Cancel();
                // Not awaited, so the disconnect does not wait for subscription removal to finish.
                EventRegistrar.RemoveClientSubscriptionsAsync(this).NoWarning();
                await client.DisconnectAsync();
                client = null;
                return true;
            }
            catch (Exception ex)
            {
                TLS.SendExceptionTag(8, Category.Communication, ex, Verbosity.Critical);
                // Logged, then rethrown to the caller with its original stack.
                throw;
            }
        }

        public int Id { get; }

        /// <summary>
        /// Runs until the token is cancelled or the client is removed. Each frame on the wire is a
        /// 4-byte length N followed by N + 8 bytes. The buffer dispatched is N + 12 bytes long,
        /// holding the client Id in bytes 0..3 and those N + 8 bytes after it.
        /// </summary>
        public async Task QueueReadAsync()
        {
            byte[] buffer = null;
            // Reused for every frame; only the packet buffer is allocated per frame.
            var lengthBuffer = new byte[4];

            while (!cancellationToken.IsCancellationRequested)
            {
                var bytesRead = 0;
                try
                {
                    var bytes = await client.ReadAsync(lengthBuffer, 0, 4, cancellationToken);
                    // A length prefix split over reads is completed; end of stream reads 0.
                    for (var more = bytes; more > 0 && bytes < 4; bytes += more)
                    {
                        more = await client.ReadAsync(lengthBuffer, bytes, 4 - bytes, cancellationToken);
                    }
                    if (bytes == 4)
                    {
                        // Read in the machine's byte order, the same order the write pipeline uses
                        // for its prefix.
                        var packetLength = BitConverter.ToInt32(lengthBuffer, 0);
                        // A zero, negative or too-large length skips the body; the upper bound
                        // keeps packetLength + 12 from overflowing int.
                        if (packetLength > 0 && packetLength <= int.MaxValue - 12)
                        {
                            // stamp ClientId onto the buffer
                            var packetSize = packetLength + 12;
                            // Starts at no more than 4096 bytes and grows on demand, so a large
                            // announced length does not allocate its full size up front. Example:
                            // N = 10000 gives packetSize 10012; the buffer starts at 4096, doubles
                            // to 8192 when full, then is capped at 10012.
                            buffer = new byte[Math.Min(packetSize, InitialReadBufferSize)];
                            StampClientIdOnBuffer(buffer);
                            // Body bytes go after the 4-byte Id.
                            var offset = 4;
                            var totalBytesRead = 0;
                            do
                            {
                                // Grows only when full, doubling but never past packetSize; the
                                // long cast keeps the doubling from overflowing before Math.Min
                                // caps it.
                                if (offset == buffer.Length)
                                {
                                    Array.Resize(ref buffer, (int)Math.Min(packetSize, (long)buffer.Length * 2));
                                }
                                // Asks only for the space left in the buffer, so reads never run
                                // past packetSize.
                                bytesRead = await client.ReadAsync(buffer, offset, buffer.Length - offset, cancellationToken);
                                offset += bytesRead;
                                totalBytesRead += bytesRead;

                            } while (bytesRead > 0 && totalBytesRead < (packetLength + 8));

                            if (buffer.Length < packetSize)
                            {
                                Array.Resize(ref buffer, packetSize);
                            }
                        }
                    }
                }
                catch (Exception) when (cancellationToken.IsCancellationRequested)
                {
                    // Any exception after cancellation ends the loop quietly, and so does a
                    // TaskCanceledException raised on its own.
                    TLS.SendTraceTag(2, Category.Communication, Verbosity.Verbose, "Read task was cancelled in flight");
                    return;
                }
                catch (TaskCanceledException)
                {
                    TLS.SendTraceTag(2, Category.Communication, Verbosity.Verbose, "Read task was cancelled in flight");
                    return;
                }
                catch (IOException e)
                {
                    TLS.SendTraceTag(3, Category.Communication, Verbosity.Info, "IOException {0}, from client {1}", e.Message, Id);
                    // The removal is waited on here, and the loop then carries on to the bytesRead
                    // check below.
                    CommunicationManager.RemoveClientAsync(Id).Wait();
                }


                // bytesRead holds only the last read's count. Zero means the body loop hit end of
                // stream or no body was read at all. A client that still reports connected simply
                // loops for the next frame.
                if (bytesRead == 0)
                {
                    if (client.IsConnected == false)
                    {
                        TLS.SendTraceTag(4, Category.Communication, Verbosity.Verbose, "Read 0 bytes, removing client {0} and subscriptions", Id);
                        await CommunicationManager.RemoveClientAsync(Id);
                        await EventRegistrar.RemoveClientSubscriptionsAsync(this);
                        return;
                    }
                }
                else
                {
                    // Dispatch the buffer
                    TLS.SendTraceTag(5, Category.Communication, Verbosity.Spam,"Dispatching buffer for client {0}", Id);
                    // False means the client is gone, so the loop deregisters it and stops.
                    var dispatchResult = await Dispatcher.Local.DispatchCommandAsync(buffer, this.Id);
                    if (dispatchResult == false)
                    {
                        TLS.SendTraceTag(6, Category.Communication, Verbosity.Verbose, "Client {0} is no longer connected, removing client and subscriptions", Id);
                        await CommunicationManager.RemoveClientAsync(Id);
                        await EventRegistrar.RemoveClientSubscriptionsAsync(this);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a task that completes when the pipeline finishes this buffer. Its result is the
        /// byte count written, 0 for a null or empty buffer, or -1 if the token was cancelled
        /// first; a failed write completes it with the exception. Posting to the unbounded
        /// BufferBlock does not wait for the write.
        /// </summary>
        public Task<int> WriteAsync(byte[] buffer)
        {
            TLS.SendTraceTag(7, Category.Communication, Verbosity.Spam, "Queueing write of {0} bytes to client {1}", buffer.Length, Id);

            var tcs = new TaskCompletionSource<int>();

            var satellite = new TaskSatellite
            {
                Buffer = buffer,
                TaskCompletion = tcs
            };
            outgoingBuffer.Post(satellite);

            return tcs.Task;
        }

        public async Task RemoveFromConnectionManagerAsync()
        {
            await CommunicationManager.RemoveClientAsync(Id);
        }

        /// <summary>
        /// Copies Id into bytes 0..3 in the machine's byte order; the buffer needs at least four
        /// bytes.
        /// </summary>
        void StampClientIdOnBuffer(byte[] buffer)
        {
            var idBytes = BitConverter.GetBytes(Id);
            buffer[0] = idBytes[0];
            buffer[1] = idBytes[1];
            buffer[2] = idBytes[2];
            buffer[3] = idBytes[3];
        }

        void InternalSetupDataflowBlocks()
        {

            outgoingBuffer = new BufferBlock<TaskSatellite>();

            // Builds the wire frame: a 4-byte length in machine byte order followed by the
            // payload. For example, a 10-byte payload becomes 14 bytes starting with the bytes of
            // 10. Frames are built one at a time, in posting order.
            transformer = new TransformBlock<TaskSatellite, TaskSatellite>(data =>
            {
                // Empty requests finish here with 0 and pass null on, which the writer skips.
                if (data?.Buffer == null || data.Buffer.Length == 0)
                {
                    data?.TaskCompletion?.TrySetResult(0);
                    return null;
                }
                try
                {
                    byte[] buffer = new byte[data.Buffer.Length + 4];
                    var lengthBytes = BitConverter.GetBytes(data.Buffer.Length);
                    buffer[0] = lengthBytes[0];
                    buffer[1] = lengthBytes[1];
                    buffer[2] = lengthBytes[2];
                    buffer[3] = lengthBytes[3];

                    Array.Copy(data.Buffer, 0, buffer, 4, data.Buffer.Length);

                    var output = new TaskSatellite
                    {
                        TaskCompletion = data.TaskCompletion,
                        Buffer = buffer,
                    };

                    return output;
                }
                catch (Exception e)
                {
                    TLS.SendExceptionTag(9, Category.Communication, e, Verbosity.Critical);
                    // The caller's task gets the exception before it is rethrown to the block.
                    data.TaskCompletion.SetException(e);
                    throw;
                }
            }, new ExecutionDataflowBlockOptions { MaxDegreeOfParallelism = 1 });

            outgoingBuffer.LinkTo(transformer);

            // Runs with the default degree of parallelism of one, so frames reach the socket one
            // after another in order and never interleave.
            writer = new ActionBlock<TaskSatellite>(async data =>
            {
                if (data == null)
                {
                    return;
                }

                // Once cancelled, queued frames are not written, and their tasks get -1.
                if (cancellationToken.IsCancellationRequested)
                {
                    TLS.SendTraceTag(133, Category.DataFlow, Verbosity.Verbose, "Writes pending for client {0} but cancellation requested. Returning.", Id);
                    data.TaskCompletion.SetResult(-1);
                    return;
                }

                if (data.Buffer == null)
                {
                    data.TaskCompletion.SetResult(0);
                    return;
                }
                try
                {
                    TLS.SendTraceTag(134, Category.DataFlow, Verbosity.Spam,"Writing {0} bytes for client {1}", data.Buffer.Length, Id);
                    var writeCount = await client.WriteAsync(data.Buffer, 0, data.Buffer.Length);
                    data.TaskCompletion.SetResult(writeCount);
                }
                catch (Exception e)
                {
                    TLS.SendExceptionTag(10, Category.Communication, e, Verbosity.Critical);
                    // Write errors go to the caller's task instead of escaping the block, so later
                    // writes still run.
                    data.TaskCompletion.SetException(e);
                }
            });

            transformer.LinkTo(writer);
        }

        /// <summary>
        /// Returns false for every non-null exception, the ObjectDisposedException case included;
        /// null throws.
        /// </summary>
        static bool IsRecoverableError(Exception e)
        {
            if (e == null)
            {
                var ex = new ArgumentNullException(nameof(e));
                TLS.SendExceptionTag(122, Category.DataFlow, ex, Verbosity.Critical);
                throw ex;
            }

            var type = e.GetType();
            switch (type.Name)
            {
                case "ObjectDisposedException":
                default:
                    return false;
            }
        }

        public static int GetId()
        {
            // Safe to call from many threads at once, and wraps to int.MinValue after
            // int.MaxValue.
            return Interlocked.Increment(ref counter);
        }

        /// <summary>
        /// Reads exactly count bytes, looping over short reads. It returns null if the stream ends
        /// first, so callers can tell a partial read from a full one.
        /// </summary>
        internal static async Task<byte[]> ReadCountBytesAsync(ITcpClient client, int count, CancellationToken cancellationToken)
        {
            int offset = 0;
            var buffer = new byte[count];

            do
            {
                var bytesRead = await client.ReadAsync(buffer, offset, count - offset, cancellationToken);
                if (bytesRead == 0)
                {
                    // End of stream before count bytes.
                    return null;
                }
                offset += bytesRead;
            } while (offset < count);

            return buffer;
        }
    }
}
