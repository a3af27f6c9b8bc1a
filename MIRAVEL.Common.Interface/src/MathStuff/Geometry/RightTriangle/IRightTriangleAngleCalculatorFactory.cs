/*
 * Builds the angle calculator from trigonometry, a side identifier that separates hypotenuses from
 * catheti, and an angle factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleAngleCalculatorFactory
    {
        IRightTriangleAngleCalculator Create(ITrigonometry aTrigonometry, 
            IRightTriangleSideIdentifier aSideIdentifier, IAngleFactory aAngleFactory);
    }
}
