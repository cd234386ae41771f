/*
 * Manages a connection to FSUIPC through an IFSUIPCProcessor, which by default forwards each call
 * to the static FSUIPCConnection. StartAsync sets the status to Probing and runs a background loop
 * that retries Open every three seconds until it succeeds or the shared token is cancelled. On
 * success that loop sets an async reset event and starts a ping loop, which reads one byte every
 * three seconds. When the simulator stops answering, the ping loop closes the link and restarts
 * the connect loop. The status fields are read and written only through Interlocked, and
 * subscribers learn of changes through ConnectionStateChanged.
 */
using FSUIPC;
using SyteVia.Common;
using SeldaVia.Framework;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldaVia
{
    internal class FSUIPCConnector : IFSUIPCProcessor
    {
        /// <summary>
        /// These values are shared by status and pingStatus, though pingStatus only ever holds
        /// Closed or Opened.
        /// </summary>
        private const int Closed = 0;
        private const int Opened = 1;
        private const int Probing = 2;

        private int status = Closed;
        private int pingStatus = Closed;
        private readonly IFSUIPCProcessor processor;
        /// <summary>
        /// Set once a connection is made and reset by Close; StartAsync, WaitTask and the
        /// parameterless Process wait on it.
        /// </summary>
        private readonly AsyncManualResetEvent amre;
        /// <summary>
        /// Its token ends both the connect and ping loops, and Stop cancels it; a source supplied
        /// by the caller is used as it is.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource;
        private class StandardProcessor : IFSUIPCProcessor
        {
            #region IFSUIPCProcessor Members

            /// <summary>
            /// Returns true whenever FSUIPCConnection.Open does not throw, so failure is reported
            /// only by exception.
            /// </summary>
            public bool Open()
            {
                FSUIPCConnection.Open();
                return true;
            }

            /// <summary>
            /// force is ignored here.
            /// </summary>
            public void Close(bool force = false)
            {
                FSUIPCConnection.Close();
            }

            public void Process()
            {
                FSUIPCConnection.Process();
            }

            public void Process(string group)
            {
                FSUIPCConnection.Process(group);
            }

            public void Process(IEnumerable<string> groups)
            {
                FSUIPCConnection.Process(groups);
            }

            public void DeleteGroup(string group)
            {
                FSUIPCConnection.DeleteGroup(group);
            }

            /// <summary>
            /// Registers a single offset in a fresh group named by a new GUID, so processing that
            /// group touches no other offsets, and then deletes the group. If the client is not
            /// connected and suppressReadError is true, the exception is swallowed and the offset's
            /// Value is returned without having been filled by a read.
            /// </summary>
            public T Read<T>(int offset, bool suppressReadError = true)
            {
                string group = Guid.NewGuid().ToString();
                Offset<T> result = new Offset<T>(group, offset);
                try
                {
                    Process(group);
                    DeleteGroup(group);
                }
                catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG) //Client is not connected
                {
                    if (!suppressReadError)
                        throw;
                }

                return result.Value;
            }

            /// <summary>
            /// Throws on access; only the outer connector exposes a wait task.
            /// </summary>
            public Task WaitTask => throw new NotSupportedException();

            #endregion
        }

        /// <summary>
        /// Null arguments fall back to a StandardProcessor and a new CancellationTokenSource.
        /// </summary>
        public FSUIPCConnector(IFSUIPCProcessor processor = null, CancellationTokenSource cancellationTokenSource = null)
        {
            this.processor = processor ?? new StandardProcessor();
            this.cancellationTokenSource = cancellationTokenSource ?? new CancellationTokenSource();
            amre = new AsyncManualResetEvent();
        }

        public Task StartAsync()
        {
            // CompareExchange with Closed as both value and comparand never changes status, so it
            // only reads it atomically; the same idiom recurs throughout this class.
            int curr = Interlocked.CompareExchange(ref status, Closed, Closed);
            // While a probe is still running, this returns a completed task, so the caller is not
            // made to wait for the connection.
            if (curr == Probing || curr == Opened)
            {
                //Already Probing or Opened
                return Task.FromResult(true);
            }

            Interlocked.Exchange(ref status, Probing);
            // The source is passed in as state and is also read by connect, and its token gates
            // the start; the returned task is not kept.
            Task.Factory.StartNew(connect, cancellationTokenSource, cancellationTokenSource.Token);
            return amre.WaitAsync();
            async Task connect(object s)
            {
                CancellationTokenSource source = s as CancellationTokenSource;
                // isCurrOpen is read only once, so the loop ends only through break or
                // cancellation.
                bool isCurrOpen = Interlocked.CompareExchange(ref status, Closed, Closed) == Opened;
                Interlocked.Exchange(ref status, Probing);
                while (!isCurrOpen && !source.IsCancellationRequested)
                {
                    try
                    {
                        // This calls the class's own Open, which skips the processor when the
                        // status is already Opened.
                        Open();
                        OnConnectionChanged(true);
                        amre.Set();
                        // The ping loop is started without being awaited, and pingStatus keeps it
                        // to a single instance.
                        PingConnectionAsync().NoWarning();
                        break;
                    }
                    catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_NOFS) //FSUIPC not available
                    {
                        // This delay sits inside a catch block, so a cancellation here throws
                        // straight out of connect.
                        await Task.Delay(3000, cancellationTokenSource.Token);
                        continue;
                    }
                    catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG)//Sim not running
                    {
                        // A forced close resets the event and sets the status to Closed, and the
                        // loop then retries at once with no delay.
                        Close(true);
                        OnConnectionChanged(false);
                        continue;
                    }
                    catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_OPEN)//Already open
                    {
                        // Sets Opened only if the status is Closed at that moment.
                        Interlocked.CompareExchange(ref status, Opened, Closed);//Done
                        amre.Set();
                        OnConnectionChanged(true);
                        break;
                    }
                    catch (Exception)
                    {
                        // Any other failure waits three seconds and then tries again.
                        await Task.Delay(3000, cancellationTokenSource.Token);
                    }
                }
            }
        }

        public Task PingConnectionAsync()
        {
            // Sets pingStatus to Opened only if it was Closed, so a second call returns a
            // completed task and does not start a second loop.
            if (Interlocked.CompareExchange(ref pingStatus, Opened, Closed) == Opened)
            {
                //Already Probing or Opened
                return Task.FromResult(true);
            }
            return Task.Factory.StartNew(ping, cancellationTokenSource, cancellationTokenSource.Token);
            async Task ping(object s)
            {
                CancellationTokenSource source = s as CancellationTokenSource;
                while (!source.IsCancellationRequested)
                {
                    try
                    {
                        // With suppressReadError false, a send-message failure reaches the handler
                        // below, and the byte read is reported as the event's Version.
                        byte version = Read<byte>(0x3124, false);
                        // The connected event is raised after every successful read, so
                        // subscribers receive it every three seconds.
                        OnConnectionChanged(true, version);
                        await Task.Delay(3000, source.Token);
                    }
                    catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG)//Sim not running
                    {
                        // Releases pingStatus before restarting, so the next successful connect
                        // can start a fresh ping loop; the forced Close also resets the event.
                        OnConnectionChanged(false);
                        Interlocked.Exchange(ref status, Closed);
                        Interlocked.CompareExchange(ref pingStatus, Closed, Opened);
                        Close(true);
                        StartAsync().NoWarning();
                        break;
                    }
                    catch
                        (OperationCanceledException) { break; }
                    catch (Exception)
                    {
                        // Other errors are retried after three seconds, and a cancellation during
                        // that wait ends the loop.
                        try { await Task.Delay(3000, source.Token); }
                        catch (OperationCanceledException) { break; }
                    }
                }
            }
        }

        /// <summary>
        /// Reports a disconnect, cancels the shared token that both loops use, and closes the
        /// processor, swallowing any exception.
        /// </summary>
        public void Stop()
        {
            try
            {
                OnConnectionChanged(false);
                cancellationTokenSource.Cancel();
                processor.Close();
            }
            catch { }
        }

        public bool Open()
        {
            if (Interlocked.CompareExchange(ref status, Closed, Closed) == Opened)
                return true;
            bool opened = processor.Open();
            // Opened is recorded only if the status is still Closed; a Probing or Opened value is
            // left as it is.
            Interlocked.CompareExchange(ref status, opened ? Opened : Closed, Closed);
            return opened;
        }

        public void Close(bool force = false)
        {
            // Without force, calling Close when the status is already Closed does nothing.
            if (Interlocked.CompareExchange(ref status, Closed, Closed) == Closed && !force)
            {
                return;
            }
            processor.Close();
            // Resetting the event makes WaitTask and Process block until the next successful
            // connect.
            amre.Reset();
            Interlocked.Exchange(ref status, Closed);
        }

        public void Process()
        {
            // Only a Closed status throws here; Probing passes.
            CheckAndThrowIfConnectionNotOpen();
            try
            {
                // Blocks the calling thread until a connection has set the event; the overloads
                // that take groups do not wait like this.
                amre.WaitAsync().Wait();
                processor.Process();
            }
            catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG)//Sim is not running
            { }
        }

        public void Process(string group)
        {
            CheckAndThrowIfConnectionNotOpen();
            try
            {
                // A send-message failure is swallowed here, the same as in the other Process
                // overloads.
                processor.Process(group);
            }
            catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG)//Sim is not running
            { }
        }

        public void Process(IEnumerable<string> groups)
        {
            CheckAndThrowIfConnectionNotOpen();
            try
            {
                processor.Process(groups);
            }
            catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_SENDMSG)//Sim is not running
            { }
        }

        /// <summary>
        /// DeleteGroup and Read do no status check and go straight to the processor.
        /// </summary>
        public void DeleteGroup(string group)
        {
            processor.DeleteGroup(group);
        }
        public T Read<T>(int offset, bool suppressReadError = true)
        {
            return processor.Read<T>(offset, suppressReadError);
        }

        /// <summary>
        /// Invoked on whichever thread reports the change, which may be the connect or ping task or
        /// the caller of Stop.
        /// </summary>
        public EventHandler<FSUIPCConnectionEventArgs> ConnectionStateChanged;

        public Task WaitTask => amre.WaitAsync();

        private void CheckAndThrowIfConnectionNotOpen()
        {
            if (Interlocked.CompareExchange(ref status, Closed, Closed) == Closed)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// version defaults to 0 for reports that do not come from a ping.
        /// </summary>
        protected void OnConnectionChanged(bool connected, int version = 0)
        {
            FSUIPCConnectionEventArgs e = new FSUIPCConnectionEventArgs()
            {
                Connected = connected,
                Version = version
            };
            ConnectionStateChanged?.Invoke(this, e);
        }
    }
}
