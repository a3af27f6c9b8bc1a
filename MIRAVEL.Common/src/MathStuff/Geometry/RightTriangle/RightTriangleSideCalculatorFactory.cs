/*
 * Creates a new RightTriangleSideCalculator on each call, passing the caller's Pytagoras, side
 * identifier and side factory straight to its constructor.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleSideCalculatorFactory : IRightTriangleSideCalculatorFactory
  {
    public IRightTriangleSideCalculator Create(IPytagoras aPytagoras, IRightTriangleSideIdentifier aSideIdentifier, IRightTriangleSideFactory aRightTriangleSideFactory)
    {
      return new RightTriangleSideCalculator(aPytagoras, aSideIdentifier, aRightTriangleSideFactory);
    }
  }
}
