/*
 * Declares the Win32 calls the program makes: registering and releasing global hot keys,
 * destroying an icon handle, and asking the shell for a notification-area icon's screen rectangle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// Win32 API
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, ModKey fsModifiers, Keys vk);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// The field order must match the shell's NOTIFYICONIDENTIFIER, and cbSize must hold the
        /// marshalled size before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NOTIFYICONIDENTIFIER
        {
            public uint cbSize;
            public IntPtr hWnd;
            public uint uID;
            public Guid guidItem;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// Returns zero (S_OK) on success; with any other value the rectangle holds nothing usable.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int Shell_NotifyIconGetRect(ref NOTIFYICONIDENTIFIER identifier, out RECT iconLocation);
    }
}
