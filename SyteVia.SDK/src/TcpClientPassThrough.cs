/*
 * Adapts a framework TcpClient to ITcpClient, forwarding connect and stream access. It reports
 * connection state through the socket-poll extension.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SyteVia.SDK.Communication;

namespace SyteVia.SDK
{
    internal class TcpClientPassThrough : ITcpClient
    {
        private TcpClient client;

        public TcpClientPassThrough()
        {
            client = new TcpClient();
        }

        public Task ConnectAsync(IPAddress address, int port)
        {
            return client.ConnectAsync(address, port);
        }

        public Stream GetStream()
        {
            return client.GetStream();
        }

        public bool IsConnected
        {
            get
            {
                // After Dispose the client is null, so the connection reports false instead of
                // polling.
                if (client is null)
                {
                    return false;
                }
                return client.IsConnected();
            }
        }

        public void Dispose()
        {
            if (client != null)
            {
                // Closes the underlying client, then clears it so a second Dispose does nothing.
                client.Close();
                client.Dispose();
                client = null;
            }
        }
    }
}
