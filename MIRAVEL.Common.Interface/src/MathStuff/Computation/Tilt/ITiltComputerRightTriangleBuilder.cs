/*
 * Creates a right-triangle tilt computer without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltComputerRightTriangleBuilder
    {
         ITiltComputerRightTriangle Create();
    }
}
