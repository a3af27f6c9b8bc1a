/*
 * Wraps a System.Drawing image behind an interface; the image is set once at construction and
 * never replaced.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Drawing;
  using global::System.Diagnostics;

  [DebuggerStepThrough]
  public class ImageProxy : IImage
  {
    public ImageProxy(Image aImage)
    {
      Image = aImage;
    }

    public Image Image { get; }
  }
}
