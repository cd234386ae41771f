/*
 * Bundles device, chip address and index into an immutable struct whose equality and hash use all
 * three values, with a space-separated text form.
 */
using System;

namespace SyteVia.SDK
{
    /// <summary>
    /// The physical address of an input. Equal addresses are equal keys.
    /// </summary>
    internal struct EventAddress : IEquatable<EventAddress>
    {
        public EventAddress(DeviceType device, byte chipAddress, ushort index)
        {
            Device = device;
            ChipAddress = chipAddress;
            Index = index;
        }

        public DeviceType Device { get; }

        public byte ChipAddress { get; }

        public ushort Index { get; }

        public bool Equals(EventAddress other)
        {
            return Device == other.Device && ChipAddress == other.ChipAddress && Index == other.Index;
        }

        public override bool Equals(object obj)
        {
            return obj is EventAddress other && Equals(other);
        }

        public override int GetHashCode()
        {
            // Packs the fields into separate bit ranges: index in bits 0 to 15, chip address in 16
            // to 23, device from 24 up; a device value of 2, chip 3 and index 5 give 0x02030005.
            return ((int)Device << 24) ^ (ChipAddress << 16) ^ Index;
        }

        public override string ToString()
        {
            return $"{Device} {ChipAddress} {Index}";
        }
    }
}
