/*
 * Creates the two tilt offset computers, one by tilt triangle and one by altitude difference.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltOffsetComputerBuilder
    {
        ITiltOffsetComputerByTiltTriangle CreateByTiltTriangle();
        ITiltOffsetComputerByAltitudeDifference CreateByAltitudeDifference();
    }
}
