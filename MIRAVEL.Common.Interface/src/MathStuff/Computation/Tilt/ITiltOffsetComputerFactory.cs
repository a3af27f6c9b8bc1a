/*
 * Builds both tilt offset computers from the same pair of dependencies: a right-triangle tilt
 * computer and an angle computation.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltOffsetComputerFactory
    {
        ITiltOffsetComputerByTiltTriangle CreateByTiltTriangle(ITiltComputerRightTriangle aTiltComputerRightTriangle,
            IAngleComputation aAngleComputation);
        ITiltOffsetComputerByAltitudeDifference CreateByAltitudeDifference(ITiltComputerRightTriangle aTiltComputerRightTriangle,
            IAngleComputation aAngleComputation);
    }
}
