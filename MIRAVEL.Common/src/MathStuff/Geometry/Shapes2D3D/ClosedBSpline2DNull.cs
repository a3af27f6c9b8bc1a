/*
 * Null-object closed spline: its origin is the shared 2D null point, knots are a new empty array
 * on each read, the range start is NaN, and Clone returns a new null instance.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class ClosedBSpline2DNull : BSpline2DNull, IClosedBSpline2D
  {
    public IPoint2D SplineOrigin
    {
      get { return NullObject<IPoint2D, Point2DNull>.Instance; }
    }

    public System.Collections.Generic.IEnumerable<double> Knots
    {
      get { return new double[] { }; }
    }

    public double RangeStart { get { return double.NaN; } }

    public override object Clone()
    {
      return new ClosedBSpline2DNull();
    }
  }
}
