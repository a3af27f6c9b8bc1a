/*
 * Creates bitmap wrappers from image files and returns null for an empty path, a missing file or
 * an extension outside the list. CreateBitmap decodes the whole image, and on failure it logs and
 * returns null. CreateBitmapLazy reads only the size, through BitmapProxy's path constructor, and
 * on failure it logs and rethrows.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Logging;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Collections.Generic;
  using global::System.Diagnostics;
  using global::System.Drawing;
  using global::System.IO;
  using global::System.Reflection;

  [DebuggerStepThrough]
  public class BitmapFactory : IBitmapFactory
  {
    #region Fields

    /// <summary>
    /// The list is compared against the upper-cased extension, so "a.png" matches but "a.jpeg" does
    /// not.
    /// </summary>
    private static readonly List<string> m_ImageExtensions = new List<string> { ".JPG", ".BMP", ".GIF", ".PNG", ".TIF", ".TIFF" };

    /// <summary>
    /// The logger is named after this class, which is found by reflection.
    /// </summary>
    private static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    #endregion Fields

    #region Methods

    public IBitmap CreateBitmap(string aPath)
    {
      BitmapProxy tmpResult = null;

      if (!string.IsNullOrEmpty(aPath) && m_ImageExtensions.Contains(Path.GetExtension(aPath.ToUpperInvariant())) && File.Exists(aPath))
      {
        try
        {
          tmpResult = new BitmapProxy(new Bitmap(aPath));
          // Exists is set only after construction succeeds, so a proxy returned by this factory
          // has Exists true.
          tmpResult.Exists = true;
        }
        catch (global::System.Exception ex)
        {
          m_log.Error("Beim Erstellen eines BitmapDecoders aus der Datei " + aPath + " ist ein Fehler aufgetreten.", ex);
        }
      }

      return tmpResult;
    }

    public IBitmap CreateBitmapLazy(string aPath)
    {
      BitmapProxy tmpResult = null;

      if (!string.IsNullOrEmpty(aPath) && m_ImageExtensions.Contains(Path.GetExtension(aPath.ToUpperInvariant())) && File.Exists(aPath))
      {
        try
        {
          tmpResult = new BitmapProxy(aPath);
          tmpResult.Exists = true;
        }
        catch (global::System.Exception ex)
        {
          m_log.Error("Beim Erstellen eines Bitmaps aus der Datei " + aPath + " ist ein Fehler aufgetreten.", ex);
          throw;
        }
      }

      return tmpResult;
    }

    #endregion Methods
  }
}
