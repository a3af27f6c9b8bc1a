using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Gui.Interface.WindowsAPI
{
    /// <summary>
    /// Interface auf die Standard Win32.User APIs
    /// </summary>
    public interface IUser32
    {
        /// <summary>
        /// Returns the previous context so it can be restored afterwards.
        /// </summary>
        Win32.DPI_AWARENESS_CONTEXT SetThreadDpiAwarenessContext(Win32.DPI_AWARENESS_CONTEXT aAwarenessContext);

        // LogicalToPhysicalPointForPerMonitorDPI and PhysicalToLogicalPointForPerMonitorDPI must need the original WindowsHandle of the control!!!
        bool LogicalToPhysicalPointForPerMonitorDPI([In] IntPtr aHwnd, ref Win32.PointStructure aPoint);

        /// <summary>
        /// The point is converted in place; returns false when the conversion fails.
        /// </summary>
        bool PhysicalToLogicalPointForPerMonitorDPI([In] IntPtr aHwnd, ref Win32.PointStructure aPoint);
    }
}
