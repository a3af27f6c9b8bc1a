/*
 * Measures a 2D B-spline outline. It returns the biggest and smallest extent as lines and the mean
 * extent as a plain number, all through out parameters.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserBSplineExtendComputation
    {
        void GetExtents(IBSpline2D aSpline, out ILine2D aBiggestExtend, out ILine2D aSmallestExtend,
            out double aMeanExtend);
    }
}
