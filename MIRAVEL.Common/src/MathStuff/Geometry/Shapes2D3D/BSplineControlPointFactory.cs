/*
 * Creates a control point at the given coordinates, with no validation.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class BSplineControlPointFactory : IBSplineControlPointFactory
  {
    public IBSplineControlPoint2D Create(double aX, double aY)
    {
      return new BSplineControlPoint2D(aX, aY);
    }
  }
}
