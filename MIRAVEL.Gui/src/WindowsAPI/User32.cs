using MIRAVEL.Gui.Interface.WindowsAPI;
using MIRAVEL.Gui.Interface.WindowsAPI.Win32;

namespace MIRAVEL.Gui.WindowsAPI
{
  public class User32 : IUser32
  {
    /// <summary>
    /// Passes the call straight to the User wrapper; the value returned is the context that was in
    /// force before, so a caller can put it back later.
    /// </summary>
    public DPI_AWARENESS_CONTEXT SetThreadDpiAwarenessContext(DPI_AWARENESS_CONTEXT aAwarenessContext)
    {
      return User.SetThreadDpiAwarenessContext(aAwarenessContext);
    }

    /// <summary>
    /// The point is an out parameter only, so whatever value the caller had is not passed in.
    /// </summary>
    public bool LogicalToPhysicalPointForPerMonitorDPI(nint aHwnd, out PointStructure aPoint)
    {
      return User.LogicalToPhysicalPointForPerMonitorDPI(aHwnd, out aPoint);
    }

    public bool PhysicalToLogicalPointForPerMonitorDPI(nint aHwnd, out PointStructure aPoint)
    {
      return User.PhysicalToLogicalPointForPerMonitorDPI(aHwnd, out aPoint);
    }
  }
}
