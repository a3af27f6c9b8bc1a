/*
 * Builds a side calculator from IPytagoras, a side identifier and a side factory.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideCalculatorFactory
    {
        IRightTriangleSideCalculator Create(IPytagoras aPytagoras, 
            IRightTriangleSideIdentifier aSideIdentifier, 
            IRightTriangleSideFactory aRightTriangleSideFactory);
    }
}
