using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    /// <summary>
    /// A control point of a B-spline.
    /// </summary>
    public interface IBSplineControlPoint2D : IPoint2D
    {
    }
}
