/*
 * Keeps the process-wide registry of connected clients keyed by Id and raises ConnectionChanged
 * with the new count whenever it changes. The Dictionary is not thread-safe, so every access runs
 * as a task on one ConcurrentExclusiveSchedulerPair. Additions, removals, clearing and snapshots
 * use the exclusive scheduler, and single lookups use the concurrent one, which never runs
 * alongside an exclusive task. SocketExtensions adds a liveness check for raw TcpClient sockets.
 */
using SyteVia.SDK;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SyteVia.Common;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    internal static class SocketExtensions
    {
        /// <summary>
        /// Poll with a 1-microsecond timeout reports readable when data is waiting or the peer has
        /// closed. Readable with nothing available means closed, so that case and any
        /// SocketException give false.
        /// </summary>
        public static bool IsConnected(this System.Net.Sockets.TcpClient client)
        {
            var socket = client.Client;
            try
            {
                return !(socket.Poll(1, System.Net.Sockets.SelectMode.SelectRead) && (socket.Available == 0));
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }
    }

    internal static class CommunicationManager
    {
        static readonly ConcurrentExclusiveSchedulerPair scheduler = new ConcurrentExclusiveSchedulerPair();
        static readonly Dictionary<int, IClientDescriptor> clients = new Dictionary<int, IClientDescriptor>();


        /// <summary>
        /// Raised with no sender, from inside the exclusive task.
        /// </summary>
        public static event EventHandler<ConnectionsChangedEventArgs> ConnectionChanged;

        public static Task<bool> AddClientAsync(IClientDescriptor client)
        {
            // Null is rejected synchronously, before any task starts.
            if (client == null)
            {
                var ex = new ArgumentNullException(nameof(client));
                TLS.SendExceptionTag(11, Category.Communication, ex, Verbosity.Critical);
                throw ex;
            }
            return Task.Factory.StartNew(() =>
            {
                // A duplicate Id returns false without raising the event.
                if (clients.ContainsKey(client.Id))
                {
                    return false;
                }
                clients.Add(client.Id, client);
                OnConnectionCountChanged(clients.Count);
                // Not awaited; sends the current hardware state to the new client only.
                EventBroadcaster.SendHardwareStateToClientsAsync(null, client).NoWarning();
                return true;
            }, CancellationToken.None, TaskCreationOptions.None, scheduler.ExclusiveScheduler);
        }

        public static Task<IClientDescriptor> GetClientAsync(int id)
        {
            return Task.Factory.StartNew(() =>
            {
                if (!clients.ContainsKey(id))
                {
                    return null;
                }

                return clients[id];

            }, CancellationToken.None, TaskCreationOptions.None, scheduler.ConcurrentScheduler);
        }


        public static Task<bool> RemoveClientAsync(int id)
        {
            return Task.Factory.StartNew(() =>
            {
                if (!clients.ContainsKey(id))
                {
                    return false;
                }
                // Raised with the count the registry will have after removal, before the entry is
                // actually removed.
                OnConnectionCountChanged(clients.Count - 1);
                return clients.Remove(id);
            }, CancellationToken.None, TaskCreationOptions.None, scheduler.ExclusiveScheduler);
        }

        public static Task<IEnumerable<IClientDescriptor>> GetClientsAsync()
        {
            TLS.SendTraceTag(180, Category.Broadcast, Verbosity.Spam, "Retrieving all clients");
            // Copied to an array so callers can enumerate it after the exclusive task ends.
            return Task.Factory.StartNew(() => { return clients.Values.ToArray() as IEnumerable<IClientDescriptor>; }, CancellationToken.None, TaskCreationOptions.None, scheduler.ExclusiveScheduler);
        }

        public static Task<bool> StopClients()
        {
            TLS.SendTraceTag(135, Category.Broadcast, Verbosity.Verbose, "Stopping clients");
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    // Only ClientDescriptor instances are disconnected, each waited on in turn;
                    // other implementations are simply dropped by Clear. If any disconnect throws,
                    // the error is logged, false is returned and the registry is left as it was.
                    foreach (var key in clients.Keys)
                    {
                        IClientDescriptor cd = null;
                        if (clients.TryGetValue(key, out cd))
                        {
                            (cd as ClientDescriptor)?.DisconnectAsync().Wait();
                        }
                    }
                    clients.Clear();
                    OnConnectionCountChanged(0);
                    return true;
                }
                catch (Exception e)
                {
                    TLS.SendExceptionTag(12, Category.Communication, e, Verbosity.Critical);
                    return false;
                }
            }, CancellationToken.None, TaskCreationOptions.None, scheduler.ExclusiveScheduler);
        }

        internal static Task Clear()
        {
            // Empties the registry without disconnecting anyone.
            return Task.Factory.StartNew(() =>
            {
                clients.Clear();
                OnConnectionCountChanged(0);
                return true;
            }, CancellationToken.None, TaskCreationOptions.None, scheduler.ExclusiveScheduler);
        }

        static void OnConnectionCountChanged(int newValue)
        {
            ConnectionChanged?.Invoke(null, new ConnectionsChangedEventArgs { Connections = newValue });
        }
    }

    /// <summary>
    /// Carries the connection count after the change.
    /// </summary>
    public sealed class ConnectionsChangedEventArgs : EventArgs
    {
        public int Connections { get; internal set; }
    }
}
