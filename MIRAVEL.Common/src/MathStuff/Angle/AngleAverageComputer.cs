/*
 * Averages a sequence of angles: each non-null angle's radian value goes through the injected
 * normalizer, and the mean computer reduces the resulting list to one number. The angle factory
 * then wraps that number as a radian angle, or returns a null angle when the mean is NaN.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleAverageComputer : IAngleAverageComputer
    {
        private readonly IAngleValueNormalizer m_AngleValueNormalizer;
        private readonly ISummaryStatisticsComputer m_MeanComputer;
        private readonly IAngleFactory m_AngleFactory;

        public AngleAverageComputer(IAngleValueNormalizer aAngleValueNormalizer, 
                                    ISummaryStatisticsComputer aMeanComputer,
                                    IAngleFactory aAngleFactory)
        {
            m_AngleValueNormalizer = aAngleValueNormalizer;
            m_MeanComputer = aMeanComputer;
            m_AngleFactory = aAngleFactory;
        }

        public IAngle GetAverage(IEnumerable<IAngle> aAngles)
        {
            if (aAngles == null) {
                throw new ArgumentNullException("aAngles");
            }

            // Null angles are dropped here, so they do not count toward the mean.
            IList<double> normalizedValidAngleValuesRad = GetNormalizedValidAngleValuesRad(aAngles);
            double meanAngleValue = m_MeanComputer.Compute(normalizedValidAngleValuesRad);
            // A NaN mean gives a null angle rather than an angle carrying NaN.
            if (!double.IsNaN(meanAngleValue)) {
                return m_AngleFactory.CreateRad(meanAngleValue);
            }
            return m_AngleFactory.CreateNull();
        }

        /// <summary>
        /// Keeps the input order; with the radian normalizer from the builder, 3π/2 enters the list
        /// as -π/2.
        /// </summary>
        private IList<double> GetNormalizedValidAngleValuesRad(IEnumerable<IAngle> aAngles)
        {
            IList<double> angleValues = new List<double>();
            foreach (IAngle angle in aAngles) {
                if (!angle.IsNull) {
                    double normalizedAngleValue = m_AngleValueNormalizer.Normalize(angle.RadValue);
                    angleValues.Add(normalizedAngleValue);
                }
            }
            return angleValues;
        }
    }
}
