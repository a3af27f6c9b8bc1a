/*
 * Wraps Win32 GDI calls. GetDeviceCaps accepts either a Graphics object or a raw device-context
 * handle, and either a raw index or an EDeviceCaps value, which gives four overloads. CreateDC
 * returns a device-context handle.
 */
using System;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.WindowsAPI
{
    /// <summary>
    /// Interface auf die Standard Win32.GDI APIs
    /// </summary>
    public interface IGdi32
    {
        int GetDeviceCaps(Graphics aGraphics, int aCapindex);

        int GetDeviceCaps(Graphics aGraphics, EDeviceCaps aDeviceCaps);

        int GetDeviceCaps(IntPtr aGraphicsHandle, int aCapindex);

        int GetDeviceCaps(IntPtr aGraphicsHandle, EDeviceCaps aDeviceCaps);

        IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);
    }
}
