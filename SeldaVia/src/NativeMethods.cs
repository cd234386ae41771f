/*
 * Declares user32 P/Invoke entry points for registering and removing device notifications, plus a
 * device property key and a notification flag.
 */
using System;
using System.Runtime.InteropServices;

namespace SeldaVia
{
    internal static class NativeMethods
    {
        /// <summary>
        /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error after a
        /// failure.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static public extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, uint flags);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterDeviceNotification(IntPtr handle);

        /// <summary>
        /// The property key is made of a format GUID and property id 4.
        /// </summary>
        internal static DevPropKey BusReportedDeviceDesc = new DevPropKey() { fmtid = new Guid(0x540b947eu, 0x8b40, 0x45bc, 0xa8, 0xa2, 0x6a, 0x0b, 0x89, 0x4c, 0xbd, 0xa2), pid = 4 };

        public const int DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 4;
    }
}
