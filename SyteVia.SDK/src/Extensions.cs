/*
 * Reads a 32-bit integer from a MemoryStream without advancing it.
 */
using System;
using System.IO;
using System.Net.Sockets;
using SyteVia.SDK.Telemetry;

namespace SyteVia.SDK
{
    internal static class Extensions
    {
        public static int PeekInt(this MemoryStream s)
        {
            if (s == null)
            {
                throw new ArgumentNullException(nameof(s));
            }

            // At least four bytes must remain after the current position.
            if ((s.Length - s.Position) < 4)
            {
                throw new InvalidOperationException("Insufficient data to peek");
            }

            byte[] buffer = new byte[4];
            s.Read(buffer, 0, 4);
            // Rewinds by the four bytes just read, so the next read sees the same value.
            s.Position -= 4;

            return BitConverter.ToInt32(buffer, 0);
        }
    }
}
