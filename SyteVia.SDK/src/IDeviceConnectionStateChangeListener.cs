namespace SyteVia.SDK
{
    /// <summary>
    /// Told when the server reports that a panel was plugged in or removed.
    /// </summary>
    internal interface IDeviceConnectionStateChangeListener
    {
        void OnDeviceChanged(DeviceType device, bool connected);
    }
}
