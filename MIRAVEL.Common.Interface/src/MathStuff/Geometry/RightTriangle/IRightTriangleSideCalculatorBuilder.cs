/*
 * Creates a right-triangle side calculator without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideCalculatorBuilder
    {
        IRightTriangleSideCalculator Create();
    }
}
