using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Gui.Interface.WindowsAPI.Win32
{
    /// <summary>
    /// Handle of a DPI awareness context of a thread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DPI_AWARENESS_CONTEXT
    {
        public IntPtr Value;
    }

    /// <summary>
    /// Point in window coordinates, as user32 takes and returns it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PointStructure
    {
        public int X;
        public int Y;
    }

    /// <summary>
    /// Calls into gdi32.
    /// </summary>
    public static class Gdi
    {
        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr aHdc, int aIndex);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);
    }

    /// <summary>
    /// Calls into user32.
    /// </summary>
    public static class User
    {
        [DllImport("user32.dll")]
        public static extern DPI_AWARENESS_CONTEXT SetThreadDpiAwarenessContext(DPI_AWARENESS_CONTEXT aAwarenessContext);

        [DllImport("user32.dll")]
        public static extern bool LogicalToPhysicalPointForPerMonitorDPI(IntPtr aHwnd, ref PointStructure aPoint);

        [DllImport("user32.dll")]
        public static extern bool PhysicalToLogicalPointForPerMonitorDPI(IntPtr aHwnd, ref PointStructure aPoint);
    }
}
