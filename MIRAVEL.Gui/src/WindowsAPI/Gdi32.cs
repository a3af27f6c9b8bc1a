/*
 * Wraps GDI behind IGdi32. Device capabilities can be queried through a Graphics object or a raw
 * device-context handle, with the index given as an int or as EDeviceCaps, and device contexts can
 * be created.
 */
using System.Drawing;
using MIRAVEL.Gui.Interface.WindowsAPI;
using MIRAVEL.Gui.Interface.WindowsAPI.Win32;

namespace MIRAVEL.Gui.WindowsAPI
{
  public class Gdi32 : IGdi32
  {
    public int GetDeviceCaps(Graphics aGraphics, int aCapindex)
    {
      // The HDC is borrowed from the Graphics object and released right after the query. While it
      // is held, that Graphics object must not be drawn on.
      nint hdc = aGraphics.GetHdc();
      int dc = Gdi.GetDeviceCaps(hdc, aCapindex);
      aGraphics.ReleaseHdc(hdc);
      return dc;
    }

    public int GetDeviceCaps(Graphics aGraphics, EDeviceCaps aDeviceCaps)
    {
      return GetDeviceCaps(aGraphics, (int) aDeviceCaps);
    }

    public int GetDeviceCaps(nint aGraphicsHandle, int aCapindex)
    {
      return Gdi.GetDeviceCaps(aGraphicsHandle, aCapindex);
    }

    public int GetDeviceCaps(nint aGraphicsHandle, EDeviceCaps aDeviceCaps)
    {
      return GetDeviceCaps(aGraphicsHandle, (int) aDeviceCaps);
    }

    public nint CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, nint lpInitData)
    {
      return Gdi.CreateDC(lpszDriver, lpszDevice, lpszOutput, lpInitData);
    }
  }
}
