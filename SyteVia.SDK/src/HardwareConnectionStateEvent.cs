namespace SyteVia.SDK
{
    /// <summary>
    /// The server's notice that a panel was connected or disconnected.
    /// </summary>
    internal class HardwareConnectionStateEvent : BaseEvent
    {
        public DeviceType Device { get; set; }

        public bool Connected { get; set; }
    }
}
