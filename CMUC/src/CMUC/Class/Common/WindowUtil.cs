/*
 * Fills the FLASHWINFO struct that Win32 FlashWindowEx reads and returns that call's result;
 * dwTimeout stays 0, which asks for the default flash rate.
 */
using System;
using System.Runtime.InteropServices;

namespace CMUC.Class.Common
{
    /// <summary>
    /// Flashes a window's taskbar button until the window comes to the foreground.
    /// </summary>
    public static class WindowUtil
    {
        private const uint FLASHW_ALL = 3;
        private const uint FLASHW_TIMERNOFG = 12;

        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        [DllImport("user32.dll")]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        public static bool Start(IntPtr handle)
        {
            FLASHWINFO info = new FLASHWINFO();
            // cbSize must equal the struct's marshalled size, or FlashWindowEx rejects the call.
            info.cbSize = (uint)Marshal.SizeOf(info);
            info.hwnd = handle;
            info.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
            // The highest count keeps the flashing going, and FLASHW_TIMERNOFG stops it once the
            // window comes forward.
            info.uCount = uint.MaxValue;
            return FlashWindowEx(ref info);
        }
    }
}
