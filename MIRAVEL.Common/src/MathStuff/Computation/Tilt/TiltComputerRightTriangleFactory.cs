/*
 * Creates a new TiltComputerRightTriangle on each call from the given side calculator, angle
 * calculator and angle factory, in that order. None of them is checked for null here.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
    using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

    public class TiltComputerRightTriangleFactory : ITiltComputerRightTriangleFactory
    {
        public ITiltComputerRightTriangle Create(
            IRightTriangleSideCalculator aRightTriangleSideCalculator,
            IRightTriangleAngleCalculator aRightTriangleAngleCalculator,
            IAngleFactory aAngleFactory)
        {
            return new TiltComputerRightTriangle(aRightTriangleSideCalculator, aRightTriangleAngleCalculator, aAngleFactory);
        }
    }
}
