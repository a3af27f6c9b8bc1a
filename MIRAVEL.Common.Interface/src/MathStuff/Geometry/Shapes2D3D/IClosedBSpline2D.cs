/*
 * A closed 2D B-spline that adds an origin point, a knot sequence and a range start.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IClosedBSpline2D : IBSpline2D
    {
        IPoint2D SplineOrigin { get; }
        IEnumerable<double> Knots { get; }
        double RangeStart { get; }
    }
}
