namespace SyteVia.SDK
{
    /// <summary>
    /// Receives each hardware event sent by the server, with the state object given to the client.
    /// </summary>
    public delegate void OnEventCallback(IOEvent e, object state);
}
