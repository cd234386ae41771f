using System.Collections.Generic;
using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// A rotary encoder: two inputs on one chip, one per direction.
    /// </summary>
    internal class EncoderEventDescriptor : EventDescriptorBase
    {
        public EncoderEventDescriptor(DeviceType device, int leftIndex, int rightIndex, int chipAddress, bool incrementLeft, string name, EncoderType encoderType)
            : base(HardwareSource.Encoder, device, chipAddress, 0, name)
        {
            LeftIndex = leftIndex;
            RightIndex = rightIndex;
            IncrementLeft = incrementLeft;
            EncoderType = encoderType;
        }

        /// <summary>
        /// Reads the base fields, then the encoder's own in the order Write puts them.
        /// </summary>
        internal EncoderEventDescriptor(BinaryReader r) : base(r)
        {
            LeftIndex = r.ReadInt32();
            RightIndex = r.ReadInt32();
            IncrementLeft = r.ReadBoolean();
            EncoderType = (EncoderType)r.ReadInt32();
        }

        public int LeftIndex { get; }

        public int RightIndex { get; }

        public bool IncrementLeft { get; }

        public EncoderType EncoderType { get; }

        public override void Write(BinaryWriter w)
        {
            base.Write(w);
            w.Write(LeftIndex);
            w.Write(RightIndex);
            w.Write(IncrementLeft);
            w.Write((int)EncoderType);
        }

        /// <summary>
        /// The two inputs the server sees for this encoder, left first.
        /// </summary>
        public IEnumerable<IHardwareEventDescriptor> CreateDualEvents()
        {
            return new IHardwareEventDescriptor[]
            {
                new EncoderLeftEventDescriptor(Device, ChipAddress, LeftIndex, Name),
                new EncoderRightEventDescriptor(Device, ChipAddress, RightIndex, Name)
            };
        }
    }

    /// <summary>
    /// The left-turn input of an encoder.
    /// </summary>
    internal class EncoderLeftEventDescriptor : EventDescriptorBase
    {
        public EncoderLeftEventDescriptor(DeviceType device, int chipAddress, int index, string name) : base(HardwareSource.Encoder, device, chipAddress, index, name)
        {
        }
    }

    /// <summary>
    /// The right-turn input of an encoder.
    /// </summary>
    internal class EncoderRightEventDescriptor : EventDescriptorBase
    {
        public EncoderRightEventDescriptor(DeviceType device, int chipAddress, int index, string name) : base(HardwareSource.Encoder, device, chipAddress, index, name)
        {
        }
    }
}
