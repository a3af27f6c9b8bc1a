/*
 * Creates a right-triangle angle calculator without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleAngleCalculatorBuilder
    {
        IRightTriangleAngleCalculator Create();
    }
}
