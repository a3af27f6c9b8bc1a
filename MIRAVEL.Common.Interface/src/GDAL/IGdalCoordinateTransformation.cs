/*
 * Transforms a single 3D or 2D point from one coordinate system to another; IGdalProxyCreator
 * creates it from a source and a target spatial reference.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.GDAL
{
  public interface IGdalCoordinateTransformation : ICanBeNull
  {
    IPoint3D TransformPoint(IPoint3D aPointtoTransform);
    IPoint2D TransformPoint(IPoint2D aPointtoTransform);
  }
}
