/*
 * Forwards per-monitor DPI calls to User: setting the thread's DPI awareness context, and
 * converting a window's points between logical and physical coordinates.
 */
using MIRAVEL.Gui.Interface.WindowsAPI;
using MIRAVEL.Gui.Interface.WindowsAPI.Win32;

namespace MIRAVEL.Gui.WindowsAPI
{
  public class User32 : IUser32
  {
    public DPI_AWARENESS_CONTEXT SetThreadDpiAwarenessContext(DPI_AWARENESS_CONTEXT aAwarenessContext)
    {
      return User.SetThreadDpiAwarenessContext(aAwarenessContext);
    }

    /// <summary>
    /// The caller's point is passed in and converted in place.
    /// </summary>
    public bool LogicalToPhysicalPointForPerMonitorDPI(nint aHwnd, ref PointStructure aPoint)
    {
      return User.LogicalToPhysicalPointForPerMonitorDPI(aHwnd, ref aPoint);
    }

    /// <summary>
    /// Does the same in-place conversion as the method above, in the physical-to-logical direction,
    /// and passes the bool result through unchanged.
    /// </summary>
    public bool PhysicalToLogicalPointForPerMonitorDPI(nint aHwnd, ref PointStructure aPoint)
    {
      return User.PhysicalToLogicalPointForPerMonitorDPI(aHwnd, ref aPoint);
    }
  }
}
