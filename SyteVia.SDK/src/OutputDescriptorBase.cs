/*
 * Defines the output descriptors and their binary form. Each kind adds only its interface to the
 * shared base, which holds device, name, group and an index array and writes them with
 * BinaryWriter. The BinaryReader constructors rebuild a descriptor by reading the same fields back
 * in the same order. ServoDescriptor alone extends the layout by appending its port, and no kind
 * tag is written, so the reader must choose the same subclass that wrote the data. LCD and servo
 * descriptors keep one index; stepper and brightness descriptors keep none.
 */
using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// Common part of every output descriptor. Layout: device, name, group, index count, indexes.
    /// </summary>
    internal abstract class OutputDescriptorBase
    {
        protected OutputDescriptorBase(DeviceType device, int[] index, string name, Group group)
        {
            Device = device;
            // A null index becomes an empty array, so Index is never null and Write can always
            // take its Length; stepper and brightness descriptors rely on this by passing null.
            Index = index ?? new int[0];
            Name = name;
            Group = group;
        }

        /// <summary>
        /// Reads the fields in the order Write puts them.
        /// </summary>
        protected OutputDescriptorBase(BinaryReader r)
        {
            Device = (DeviceType)r.ReadInt32();
            Name = r.ReadString();
            Group = (Group)r.ReadInt32();
            // The count read here sizes the array before the loop fills it; a negative count makes
            // the allocation throw OverflowException, and a stream that ends early makes ReadInt32
            // throw EndOfStreamException.
            Index = new int[r.ReadInt32()];
            for (int i = 0; i < Index.Length; i++)
            {
                Index[i] = r.ReadInt32();
            }
        }

        public DeviceType Device { get; }

        public string Name { get; }

        public Group Group { get; }

        public int[] Index { get; }

        public virtual void Write(BinaryWriter w)
        {
            w.Write((int)Device);
            // A null name is written as an empty string, so a descriptor built with a null name
            // reads back with an empty Name rather than null.
            w.Write(Name ?? string.Empty);
            w.Write((int)Group);
            w.Write(Index.Length);
            foreach (var i in Index)
            {
                w.Write(i);
            }
        }
    }

    internal class LedOutputDescriptor : OutputDescriptorBase, IOutputDescriptor
    {
        public LedOutputDescriptor(DeviceType device, int[] index, string name, Group group) : base(device, index, name, group)
        {
        }

        internal LedOutputDescriptor(BinaryReader r) : base(r)
        {
        }
    }

    internal class DisplayDescriptor : OutputDescriptorBase, IDisplayDescriptor
    {
        public DisplayDescriptor(DeviceType device, int[] index, string name, Group group) : base(device, index, name, group)
        {
        }

        internal DisplayDescriptor(BinaryReader r) : base(r)
        {
        }
    }

    internal class DisplayStringDescriptor : OutputDescriptorBase, IDisplayStringDescriptor
    {
        public DisplayStringDescriptor(DeviceType device, int[] index, string name, Group group) : base(device, index, name, group)
        {
        }

        internal DisplayStringDescriptor(BinaryReader r) : base(r)
        {
        }
    }

    internal class DigitalDimmerDescriptor : OutputDescriptorBase, IDigitalDimmerDescriptor
    {
        public DigitalDimmerDescriptor(DeviceType device, int[] index, string name, Group group) : base(device, index, name, group)
        {
        }

        internal DigitalDimmerDescriptor(BinaryReader r) : base(r)
        {
        }
    }

    /// <summary>
    /// An LCD has one index.
    /// </summary>
    internal class LCDDescriptor : OutputDescriptorBase, ILCDDescriptor
    {
        /// <summary>
        /// The single index is wrapped in a one-element array so the base layout holds;
        /// ILCDDescriptor.Index reads it back as element 0.
        /// </summary>
        public LCDDescriptor(DeviceType device, int index, string name, Group group) : base(device, new[] { index }, name, group)
        {
        }

        internal LCDDescriptor(BinaryReader r) : base(r)
        {
        }

        int ILCDDescriptor.Index => Index[0];
    }

    /// <summary>
    /// A servo has one index, and its port is written after the common fields.
    /// </summary>
    internal class ServoDescriptor : OutputDescriptorBase, IServoDescriptor
    {
        public ServoDescriptor(DeviceType device, int port, int index, string name, Group group) : base(device, new[] { index }, name, group)
        {
            Port = port;
        }

        internal ServoDescriptor(BinaryReader r) : base(r)
        {
            // Port is read only after the base constructor has consumed the common fields,
            // matching Write, which calls base.Write first and then writes Port.
            Port = r.ReadInt32();
        }

        public int Port { get; }

        int IServoDescriptor.Index => Index[0];

        public override void Write(BinaryWriter w)
        {
            base.Write(w);
            w.Write(Port);
        }
    }

    /// <summary>
    /// A stepper is named only, with no indexes.
    /// </summary>
    internal class StepperDescriptor : OutputDescriptorBase, IStepperDescriptor
    {
        /// <summary>
        /// Passing null gives an empty Index, so these descriptors write a count of zero followed
        /// by no index values.
        /// </summary>
        public StepperDescriptor(DeviceType device, string name, Group group) : base(device, null, name, group)
        {
        }

        internal StepperDescriptor(BinaryReader r) : base(r)
        {
        }
    }

    /// <summary>
    /// A board's display brightness is named only, with no indexes.
    /// </summary>
    internal class BrightnessDimmerDescriptor : OutputDescriptorBase, IBrightnessDimmerDescriptor
    {
        public BrightnessDimmerDescriptor(DeviceType device, string name, Group group) : base(device, null, name, group)
        {
        }

        internal BrightnessDimmerDescriptor(BinaryReader r) : base(r)
        {
        }
    }
}
