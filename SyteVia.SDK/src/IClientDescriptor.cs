using System.Threading.Tasks;

namespace SyteVia.SDK
{
    /// <summary>
    /// The server's view of one connected client.
    /// </summary>
    internal interface IClientDescriptor
    {
        int Id { get; }

        Task<int> WriteAsync(byte[] buffer);

        Task<bool> DisconnectAsync();

        Task QueueReadAsync();

        Task RemoveFromConnectionManagerAsync();
    }
}
