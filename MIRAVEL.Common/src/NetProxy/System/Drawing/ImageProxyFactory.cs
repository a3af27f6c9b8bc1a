/*
 * Wraps the given Bitmap in an ImageProxy, passing the same instance through.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  public class ImageProxyFactory : IImageFactory
  {
    public IImage CreateImage(global::System.Drawing.Bitmap aBitmap)
    {
      return new ImageProxy(aBitmap);
    }
  }
}
