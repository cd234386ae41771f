using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// A switch input, addressed by its index on the device. IsCB marks a circuit breaker that the
    /// server mapped from a relay index.
    /// </summary>
    internal class SwitchEventDescriptor : EventDescriptorBase
    {
        public SwitchEventDescriptor(DeviceType device, int ID, string Name, bool isCB = false) : base(HardwareSource.Switch, device, 0, ID, Name)
        {
            IsCB = isCB;
        }

        internal SwitchEventDescriptor(BinaryReader r) : base(r)
        {
        }

        public bool IsCB { get; }
    }
}
