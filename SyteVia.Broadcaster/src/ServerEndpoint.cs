using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    /// <summary>
    /// The server SDK clients connect to: listens on one address and port and hands each accepted
    /// connection to the communication manager, which reads its commands and writes it events.
    /// </summary>
    internal class ServerEndpoint
    {
        private readonly IPAddress address;
        private readonly int port;
        private TcpListener listener;
        private CancellationTokenSource cancellation;

        public ServerEndpoint(IPAddress address, int port)
        {
            this.address = address ?? throw new ArgumentNullException(nameof(address));
            this.port = port;
        }

        /// <summary>
        /// Starts listening; clients are accepted in the background until Stop.
        /// </summary>
        public void Start()
        {
            cancellation = new CancellationTokenSource();
            listener = new TcpListener(address, port);
            listener.Start();
            TLS.SendTraceTag(140, Category.ServerEndpoint, Verbosity.Info, "Listening on {0}:{1}", address, port);
            // On the thread pool, so that the clients are not served on the caller's (a form's)
            // synchronization context.
            var token = cancellation.Token;
            var acceptingListener = listener;
            Task.Run(() => AcceptClientsAsync(acceptingListener, token)).NoWarning();
        }

        /// <summary>
        /// Stops accepting, disconnects the clients and drops their subscriptions.
        /// </summary>
        public void Stop()
        {
            if (listener == null)
            {
                return;
            }

            cancellation.Cancel();
            listener.Stop();
            listener = null;
            CommunicationManager.StopClients().Wait();
            EventRegistrar.Clear().Wait();
            TLS.SendTraceTag(141, Category.ServerEndpoint, Verbosity.Info, "Stopped listening on {0}:{1}", address, port);
        }

        private static async Task AcceptClientsAsync(TcpListener listener, CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                TcpClient tcpClient;
                try
                {
                    tcpClient = await listener.AcceptTcpClientAsync();
                }
                catch (Exception e) when (e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
                {
                    // Stop closed the listener.
                    return;
                }

                var client = new ClientDescriptor(new TcpClientPassThrough(tcpClient), cancellationToken);
                TLS.SendTraceTag(142, Category.ServerEndpoint, Verbosity.Verbose, "Accepted client {0}", client.Id);
                await CommunicationManager.AddClientAsync(client);
                client.QueueReadAsync().NoWarning();
            }
        }
    }
}
