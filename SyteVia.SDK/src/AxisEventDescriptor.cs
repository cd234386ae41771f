/*
 * Describes an axis input event by device, chip address and axis type. It serializes by appending
 * the axis type as an Int32 after the base fields.
 */
using System;
using System.IO;

namespace SyteVia.SDK
{
    internal class AxisEventDescriptor : EventDescriptorBase, IAxisDescriptor, IEquatable<AxisEventDescriptor>
    {
        private readonly AxisType type;
        
        /// <summary>
        /// Instances built here always pass HardwareSource.Axis, a zero and an empty string for the
        /// remaining base arguments.
        /// </summary>
        public AxisEventDescriptor(DeviceType device, int chipAddress, AxisType type) : base(HardwareSource.Axis, device, chipAddress, 0, string.Empty)
        {
            this.type = type;
        }

        internal AxisEventDescriptor(BinaryReader r) : base(r)
        {
            // Reads in the same order Write writes: base fields first, then the type.
            this.type = (AxisType)r.ReadInt32();
        }

        public AxisType Type
        {
            get
            {
                return this.type;
            }
        }

        public bool Equals(AxisEventDescriptor other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Only Device, ChipAddress and Type are compared; any other base fields do not affect
            // equality.
            return Device == other.Device 
                && ChipAddress == other.ChipAddress 
                && this.Type == other.Type;
        }

        public override void Write(BinaryWriter w)
        {
            base.Write(w);

            w.Write((int)this.type);
        }


    }
}
