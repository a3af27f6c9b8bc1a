/*
 * Computes a tilt offset from the current tilt triangle and a wanted altitude difference.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltOffsetComputerByAltitudeDifference
    {
        IAngle ComputeTiltOffset(ITiltTriangleSides aCurrentTiltTriangle, IRightTriangleCathetus aAltitudeDifferenceWanted);
    }
}
