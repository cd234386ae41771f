namespace SyteVia.SDK.Communication
{
    /// <summary>
    /// Takes each packet body read from the server and hands it to the receive pipeline.
    /// </summary>
    internal interface IIncomingWorkflow
    {
        void Start(byte[] data);
    }
}
