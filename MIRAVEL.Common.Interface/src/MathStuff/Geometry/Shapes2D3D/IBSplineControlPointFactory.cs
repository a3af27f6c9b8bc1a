/*
 * Creates a 2D B-spline control point from X and Y.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IBSplineControlPointFactory
    {
        IBSplineControlPoint2D Create(double aX, double aY);
    }
}
