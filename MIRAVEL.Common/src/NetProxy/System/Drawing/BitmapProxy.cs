/*
 * Holds an image's pixel size, taken either from a loaded Bitmap or from a file's first frame read
 * with the WPF BitmapDecoder. The path constructor keeps no bitmap. Exists starts false and is set
 * by whoever creates the proxy.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Drawing;
  using global::System.Diagnostics;
  using global::System.Windows.Media.Imaging;
  using global::System.IO;

  [DebuggerStepThrough]
  public class BitmapProxy : IBitmap
  {
    #region Fields

    private Bitmap m_Bitmap;

    private string m_BitmapPath;

    private int m_Height;

    private int m_Width;

    #endregion Fields

    #region Constructors

    public BitmapProxy(Bitmap aBitmap)
    {
      // A null bitmap leaves both sizes at 0.
      if (aBitmap != null)
      {
        m_Bitmap = aBitmap;
        m_Height = m_Bitmap.Height;
        m_Width = m_Bitmap.Width;
      }
    }

    public BitmapProxy(string aBitmapPath)
    {
      m_BitmapPath = aBitmapPath;
      // The stream is closed once the first frame's size has been read. A missing or undecodable
      // file throws from here.
      using (FileStream tmpFileStream = File.OpenRead(aBitmapPath))
      {
        var tmpBitmapDecoder = BitmapDecoder.Create(tmpFileStream, BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.Default);
        m_Height = tmpBitmapDecoder.Frames[0].PixelHeight;
        m_Width = tmpBitmapDecoder.Frames[0].PixelWidth;
      }
    }

    #endregion Constructors

    #region Properties

    public bool Exists { get; set; }

    public int Height => m_Height;

    public int Width => m_Width;

    #endregion Properties
  }
}
