/*
 * Converts a System.Drawing.Point to an IPoint3D by resolving IPoint3DDoubleFactory from
 * ContainerProvider on every call and passing the integer X and Y.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class PointConverter : IPointConverter
  {
    public IPoint3D ConvertToIPoint3D(Point aPoint)
    {
      return ContainerProvider.GetInstance<IPoint3DDoubleFactory>().CreatePoint3D(aPoint.X, aPoint.Y);
    }
  }
}
