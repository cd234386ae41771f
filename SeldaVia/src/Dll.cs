/*
 * Sequential layouts for Win32 device-notification and device-property interop structures, so
 * field order and packing match what native calls expect.
 */
using System;
using System.Runtime.InteropServices;

namespace SeldaVia
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    struct DevBroadcastDeviceInterface
    {
        public int Size;
        public int DeviceType;
        public int Reserved;
        public Guid ClassGuid;
        public short Name;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    struct DevPropKey
    {
        public Guid fmtid;
        public uint pid;
    }
}
