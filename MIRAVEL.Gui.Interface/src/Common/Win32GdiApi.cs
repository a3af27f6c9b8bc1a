/*
 * Declares P/Invoke entry points from gdi32.dll for off-screen drawing: create a memory device
 * context and a compatible bitmap, select the bitmap into the context, copy pixels with BitBlt,
 * create rectangular regions, and release contexts and objects afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Gui.Interface.Common
{
  public static class Win32GdiApi
  {
    /// <summary>
    /// Raster operation code for BitBlt that copies the source rectangle straight onto the
    /// destination.
    /// </summary>
    public const int SRCCOPY = 0xCC0020;

    [DllImport("gdi32.dll")]
    public static extern bool BitBlt(
      IntPtr hObject,
      int nXDest,
      int nYDest,
      int nWidth,
      int nHeight,
      IntPtr hObjectSource,
      int nXSrc,
      int nYSrc,
      int dwRop
    );

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateCompatibleBitmap(
      IntPtr hDC,
      int nWidth,
      int nHeight
    );

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateCompatibleDC(
      IntPtr hDC
    );

    [DllImport("gdi32.dll")]
    public static extern bool DeleteDC(
      IntPtr hDC
    );

    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(
      IntPtr hObject
    );

    [DllImport("gdi32.dll")]
    public static extern IntPtr SelectObject(
      IntPtr hDC,
      IntPtr hObject
    );

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateRectRgn(
      int nLeftRect,
      int nTopRect,
      int nRightRect,
      int nBottomRect
    );
  }

} // namespace
