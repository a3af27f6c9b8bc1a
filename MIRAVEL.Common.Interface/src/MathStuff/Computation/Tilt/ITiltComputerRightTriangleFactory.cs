/*
 * Builds a right-triangle tilt computer from a side calculator, an angle calculator and an angle
 * factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltComputerRightTriangleFactory
    {
        ITiltComputerRightTriangle Create(IRightTriangleSideCalculator aRightTriangleSideCalculator, 
            IRightTriangleAngleCalculator aRightTriangleAngleCalculator, IAngleFactory aAngleFactory);
    }
}
