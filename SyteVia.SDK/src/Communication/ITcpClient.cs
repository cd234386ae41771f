using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace SyteVia.SDK.Communication
{
    /// <summary>
    /// The client side of the TCP connection to the server.
    /// </summary>
    internal interface ITcpClient : IDisposable
    {
        Task ConnectAsync(IPAddress address, int port);

        Stream GetStream();

        bool IsConnected { get; }
    }
}
