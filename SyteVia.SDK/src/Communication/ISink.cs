using System.Threading.Tasks;

namespace SyteVia.SDK.Communication
{
    /// <summary>
    /// Where the outgoing pipeline writes serialized commands.
    /// </summary>
    internal interface ISink
    {
        Task QueueWrite(byte[] buffer);
    }
}
