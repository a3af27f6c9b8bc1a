/*
 * Computes the area of a 2D B-spline.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IBSplineAreaIntegrator
    {
        double GetArea(IBSpline2D aBSpline);
    }
}
