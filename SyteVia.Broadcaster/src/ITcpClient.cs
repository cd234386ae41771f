using System.Threading;
using System.Threading.Tasks;

namespace SyteVia.SDK.Interfaces
{
    /// <summary>
    /// The server's side of one client connection, as ClientDescriptor reads and writes it.
    /// </summary>
    internal interface ITcpClient
    {
        Task<int> ReadAsync(byte[] buffer, int offset, int count);

        Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken);

        Task<int> WriteAsync(byte[] buffer, int offset, int count);

        Task<bool> DisconnectAsync();

        bool IsConnected { get; }
    }
}
