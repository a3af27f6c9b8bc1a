/*
 * Computes a right triangle's third side from two given sides.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideCalculator
    {
        IRightTriangleSide ComputeRightTriangleSide(IRightTriangleSide aRightTriangleSide1, IRightTriangleSide aRightTriangleSide2);
    }
}
