/*
 * Creates one Gdi32 and one User32 lazily on first access, caches them, and exposes both through
 * IWin32.
 */
using MIRAVEL.Gui.Interface.WindowsAPI;

namespace MIRAVEL.Gui.WindowsAPI
{
  public class Win32Proxy : IWin32
  {
    private IGdi32 m_Gdi32;
    private IUser32 m_User;

    public IGdi32 Gdi => m_Gdi32 ?? (m_Gdi32 = new Gdi32());
    public IUser32 User => m_User ?? (m_User = new User32());
  }
}
