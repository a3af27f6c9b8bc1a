/*
 * Gamepad button bit flags that combine with bitwise OR; for example, A | B gives 12288. The
 * values 1024 and 2048 are unassigned.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickController
{
    [Flags]
    public enum EGamepadButtonFlags : ushort
    {
        None       = 0,
        DPadUp     = 1,
        DPadDown   = 2,
        DPadLeft   = 4,
        DPadRight  = 8,
        Start      = 16,
        Back       = 32,
        LeftThumb  = 64,
        RightThumb = 128,
        LeftShoulder = 256,
        RightShoulder = 512,
        A          = 4096,
        B          = 8192,
        X          = 16384,
        /// <summary>
        /// Y is 32768, the top bit of the ushort.
        /// </summary>
        Y          = 32768,
    }
}
