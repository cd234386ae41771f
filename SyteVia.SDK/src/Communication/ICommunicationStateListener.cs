namespace SyteVia.SDK.Communication
{
    /// <summary>
    /// Told when the connection to the server opens or closes.
    /// </summary>
    internal interface ICommunicationStateListener
    {
        void OnCommuncationStateChange(bool connected);
    }
}
