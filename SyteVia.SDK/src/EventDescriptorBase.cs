using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// Common part of every event descriptor. The source is written first because the server
    /// peeks it to pick the descriptor class to read.
    /// </summary>
    internal abstract class EventDescriptorBase : IHardwareEventDescriptor, ICommandSerializable
    {
        protected EventDescriptorBase(HardwareSource source, DeviceType device, int chipAddress, int index, string name)
        {
            Source = source;
            Device = device;
            ChipAddress = chipAddress;
            Index = index;
            Name = name;
        }

        /// <summary>
        /// Reads the fields in the order Write puts them.
        /// </summary>
        protected EventDescriptorBase(BinaryReader r)
        {
            Source = (HardwareSource)r.ReadInt32();
            Device = (DeviceType)r.ReadInt32();
            ChipAddress = r.ReadInt32();
            Index = r.ReadInt32();
            Name = r.ReadString();
        }

        public HardwareSource Source { get; }

        public DeviceType Device { get; }

        public int ChipAddress { get; }

        public int Index { get; }

        public string Name { get; }

        public virtual void Write(BinaryWriter w)
        {
            w.Write((int)Source);
            w.Write((int)Device);
            w.Write(ChipAddress);
            w.Write(Index);
            w.Write(Name ?? string.Empty);
        }
    }
}
