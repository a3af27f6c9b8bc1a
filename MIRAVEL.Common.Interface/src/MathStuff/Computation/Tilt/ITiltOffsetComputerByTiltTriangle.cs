/*
 * Computes a tilt offset from a current tilt triangle and a wanted one.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltOffsetComputerByTiltTriangle
    {
        IAngle ComputeTiltOffset(ITiltTriangleSides aCurrentTiltSides, ITiltTriangleSides aWantedTiltSides);
    }
}
