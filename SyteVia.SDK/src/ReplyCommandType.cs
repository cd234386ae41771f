namespace SyteVia.SDK
{
    /// <summary>
    /// The kind of reply a request asks for. The values are part of the protocol.
    /// </summary>
    internal enum ReplyCommandType
    {
        None = 0,
        Error,
        LicenseType,
        Last
    }
}
