/*
 * Win32 WM_MOUSEACTIVATE message id and its reply codes, which decide activation and whether the
 * click is discarded.
 */
using System;

namespace DemoDotNet
{
    sealed class NativeConstants
    {
        internal const UInt32 WM_MOUSEACTIVATE = 0x0021;

        internal const UInt32 MA_ACTIVATE = 1;
        internal const UInt32 MA_ACTIVATEANDEAT = 2;
        internal const UInt32 MA_NOACTIVATE = 3;
        internal const UInt32 MA_NOACTIVATEANDEAT = 4;

        /// <summary>
        /// Private, so no code can create an instance.
        /// </summary>
        NativeConstants()
        {
        }
    }
}
