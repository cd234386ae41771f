namespace SyteVia.SDK
{
    /// <summary>
    /// The first Int32 of every packet the server sends. A reply starts with CommandType.Reply,
    /// so RequestReply takes that value.
    /// </summary>
    internal enum PacketType
    {
        HardwareEvent = 1,
        ConnectionStateEvent = 2,
        RequestReply = CommandType.Reply
    }
}
