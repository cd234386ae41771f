namespace SeldaVia.IO
{
    /// <summary>
    /// Worker for the MCDU keyboards: 8 keys per input chip, 88 keys over 11 chips; the keys that
    /// are down when the device connects are reported.
    /// </summary>
    internal class McduDeviceWorker : PollingDeviceWorker
    {
        public McduDeviceWorker(Device device)
            : base(device, true, 8)
        {
        }
    }
}
