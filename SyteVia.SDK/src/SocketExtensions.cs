/*
 * Extension that estimates whether a TcpClient's socket is still connected.
 */
using System.Net.Sockets;

namespace SyteVia.SDK
{
    /// <summary>
    /// A class to represent extension methods for the .Net Socket class
    /// </summary>
    static class SocketExtensions
    {
        /// <summary>
        /// Helper extension method to return if a socket/NetworkStream is currently connected or not
        /// </summary>
        /// <param name="client">The tcp client</param>
        /// <return>True if connected, false otherwise</return>
        public static bool IsConnected(this TcpClient client)
        {
            var s = client.Client;
            try
            {
                // Poll with SelectRead waits one microsecond and is true when data can be read or
                // the peer has closed. Readable with zero bytes available is therefore taken as
                // closed.
                return !s.Poll(1, SelectMode.SelectRead) || s.Available != 0;
            }
            catch (SocketException)
            {
                // A socket error during the check counts as disconnected.
                return false;
            }
        }
    }
}
