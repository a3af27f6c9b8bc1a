/*
 * A 2D B-spline shape with a spline order, a continuity order and control points.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IBSpline2D : IShape2D
    {
        int SplineOrder { get; }
        int ContinuityOrder { get; }
        IEnumerable<IBSplineControlPoint2D> ControlPoints { get; }
    }
}
