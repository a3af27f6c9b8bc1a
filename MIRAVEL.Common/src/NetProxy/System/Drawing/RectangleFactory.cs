/*
 * Creates rectangle proxies either from an existing Rectangle, which is copied as a struct, or
 * from a position and a size.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  public class RectangleFactory : IRectangleFactory
  {
    public IRectangle Create(global::System.Drawing.Rectangle aRectangle)
    {
      return new RectangleProxy(aRectangle);
    }

    public IRectangle Create(int aX, int aY, int aWidth, int aHeight)
    {
      return new RectangleProxy(aX, aY, aWidth, aHeight);
    }
  }
}
