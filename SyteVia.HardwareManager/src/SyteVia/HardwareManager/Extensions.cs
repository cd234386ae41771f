/*
 * Extension helpers that turn bools and ints into raw bytes.
 */
using System;

namespace SyteVia.HardwareManager
{
    internal static class Extensions
    {
        public static byte ToByte(this bool value)
        {
            // True gives 1 and false gives 0.
            return Convert.ToByte(value);
        }

        public static byte[] ToByteArray(this int value)
        {
            // Returns four bytes in host byte order, so 1 becomes 01 00 00 00 on little-endian
            // machines.
            return BitConverter.GetBytes(value);
        }
    }
}
