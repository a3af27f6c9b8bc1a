/*
 * Chains several point-on-polyline calculators, asking each in list order and returning the first
 * result that is not a null object. An empty list yields PointOnTubeResultNull.Instance; if every
 * calculator fails, the last calculator's null result is returned.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class CpPointOnPolylineCalculator : IPointOnPolylineCalculator
    {
        private readonly IList<IPointOnPolylineCalculator> m_Calculators;

        public CpPointOnPolylineCalculator(IList<IPointOnPolylineCalculator> aCalculators)
        {
            m_Calculators = aCalculators;
        }

        public IPointOnTubeResult CalcPointOnTube(IPointOnTubeCalculationParams aCalculationParams)
        {
            IPointOnTubeResult lResult = null;

            // Each calculator must return an object, not a C# null, because IsNull is read on it
            // directly.
            foreach (IPointOnPolylineCalculator calculator in m_Calculators)
            {
                lResult = calculator.CalcPointOnTube(aCalculationParams);

                if (!lResult.IsNull)
                {
                    break;
                }
            }

            return lResult ?? PointOnTubeResultNull.Instance;
        }
    }
}
