/*
 * A closed B-spline that adds an origin point, a knot sequence and a range start to the base
 * spline. Translating it moves the origin through the hook before the base class moves the control
 * points. Cloning copies the control points, the origin and the knots.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class ClosedBSpline2D : BSpline2D, IClosedBSpline2D
  {
    public ClosedBSpline2D(int aSplineOrder, int aContinuityOrder, System.Collections.Generic.IEnumerable<IBSplineControlPoint2D> aControlPoints, IPoint2D aSplineOrigin, System.Collections.Generic.IEnumerable<double> aKnots, double aRangeStart)
      : base(aSplineOrder, aContinuityOrder, aControlPoints, EShapeType.ClosedBSpline)
    {
      SplineOrigin = aSplineOrigin;
      Knots = aKnots;
      RangeStart = aRangeStart;
    }

    public IPoint2D SplineOrigin { get; }
    public System.Collections.Generic.IEnumerable<double> Knots { get; }
    public double RangeStart { get; }

    protected override void TranslatemHook(IVector2D aMotion)
    {
      base.TranslatemHook(aMotion);
      // The origin is moved in place, so an origin object shared with other code moves too.
      SplineOrigin.Translate(aMotion);
    }

    public override object Clone()
    {
      var controlPoints = CloneControlPoints();
      // The knots are copied into a new list, so the clone does not share the original sequence.
      System.Collections.Generic.IList<double> knots = new System.Collections.Generic.List<double>(Knots);
      return new ClosedBSpline2D(SplineOrder, ContinuityOrder, controlPoints, SplineOrigin.Clone() as IPoint2D, knots, RangeStart);
    }
  }
}
