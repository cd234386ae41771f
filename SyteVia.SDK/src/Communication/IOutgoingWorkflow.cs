using SyteVia.SDK.Command;

namespace SyteVia.SDK.Communication
{
    /// <summary>
    /// Queues a command to be serialized and written to the server.
    /// </summary>
    internal interface IOutgoingWorkflow
    {
        void Send(CommandBase command);
    }
}
