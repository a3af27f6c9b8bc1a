/*
 * Computes the angle between two sides of a right triangle.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleAngleCalculator
    {
        IAngle ComputeAngleBetween(IRightTriangleSide aRightTriangleSide1, IRightTriangleSide aRightTriangleSide2);
    }
}
