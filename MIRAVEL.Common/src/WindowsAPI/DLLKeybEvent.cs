/*
 * Win32 key-event flag bits and window-message codes for keys and activation.
 */
using System;

namespace MIRAVEL.Common.WindowsAPI
{
    public static class Flag
    {
        /// <summary>
        /// Flag bits can be OR-combined: 0x0001 | 0x0002 = 0x0003 releases an extended key.
        /// </summary>
        public const UInt32 KEYEVENTF_EXTENDEDKEY = 0x0001;
        public const UInt32 KEYEVENTF_KEYUP = 0x0002;
    }

    public static class WM
    {
        public const int WM_KEYDOWN = 0x100;
        public const int WM_KEYUP = 0x101;

        public const int WM_NCACTIVATE = 0x86;
    }
}
