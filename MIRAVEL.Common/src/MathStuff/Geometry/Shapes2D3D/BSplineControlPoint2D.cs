/*
 * Control point that clones into its own type, so the as-casts in BSpline2D get a usable point
 * rather than null.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class BSplineControlPoint2D : Point2D, IBSplineControlPoint2D
  {
    public BSplineControlPoint2D(double aX, double aY) : base(aX, aY)
    { }

    public override object Clone()
    {
      return new BSplineControlPoint2D(X, Y);
    }
  }
}
