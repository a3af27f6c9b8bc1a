/*
 * Links the four quadrant calculators into the chain I → II → III → IV and returns the first. A
 * request therefore falls through the quadrants in that order, and the fourth, having no
 * successor, ends the chain.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
    public class ArrowPointCalculatorBuilder : IArrowPointCalculatorBuilder
    {
        public IArrowPointCalculator BuildArrowPointCalculators()
        {
            var quadrantI = new ArrowPointCalculatorQuadrantI();
            var quadrantII = new ArrowPointCalculatorQuadrantII();
            var quadrantIII = new ArrowPointCalculatorQuadrantIII();
            var quadrantIV = new ArrowPointCalculatorQuadrantIV();

            quadrantI.SetSuccessor(quadrantII);
            quadrantII.SetSuccessor(quadrantIII);
            quadrantIII.SetSuccessor(quadrantIV);

            return quadrantI;
        }
    }
}
