/*
 * Creates a new RightTriangleAngleCalculator on each call from the trigonometry, side identifier
 * and angle factory the caller supplies, passing them straight to its constructor.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleAngleCalculatorFactory : IRightTriangleAngleCalculatorFactory
  {
    public IRightTriangleAngleCalculator Create(ITrigonometry aTrigonometry, IRightTriangleSideIdentifier aSideIdentifier, IAngleFactory aAngleFactory)
    {
      return new RightTriangleAngleCalculator(aTrigonometry, aSideIdentifier, aAngleFactory);
    }
  }
}
