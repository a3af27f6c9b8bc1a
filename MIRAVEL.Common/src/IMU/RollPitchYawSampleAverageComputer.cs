/*
 * Averages a series of orientation samples component by component. Null samples are skipped, the
 * three angle lists go to the injected angle averager, and the counter values go to the injected
 * mean computer. The builder then wraps the four results into one sample. If any component average
 * comes back null or NaN, the builder's null sample is returned instead of a partial one.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleAverageComputer : IRollPitchYawSampleAverageComputer
    {
        private readonly IRollPitchYawSampleBuilder m_SampleBuilder;
        private readonly IAngleAverageComputer m_AngleAverageComputer;
        private readonly ISummaryStatisticsComputer m_MeanComputer;

        public RollPitchYawSampleAverageComputer(IRollPitchYawSampleBuilder aSampleBuilder, IAngleAverageComputer aAngleAverageComputer, ISummaryStatisticsComputer aMeanComputer)
        {
            m_SampleBuilder = aSampleBuilder;
            m_AngleAverageComputer = aAngleAverageComputer;
            m_MeanComputer = aMeanComputer;
        }

        public IRollPitchYawSample GetAverage(IEnumerable<IRollPitchYawSample> aSamples)
        {
            // Materialises the input once so it is not enumerated twice; a null aSamples reaches
            // ToArray and throws ArgumentNullException.
            var samples = aSamples as IRollPitchYawSample[] ?? aSamples.ToArray();
            var count = samples.Count();

            // The lists are sized for the full count, but null samples leave them shorter.
            IList<IAngle> rollAngles = new List<IAngle>(count);
            IList<IAngle> pitchAngles = new List<IAngle>(count);
            IList<IAngle> yawAngles = new List<IAngle>(count);
            IList<double> lcValues = new List<double>(count);
            foreach (var sample in samples)
            {
                // Skipping null samples keeps their null angles and NaN counter value out of the
                // averages. For example, three samples with one null give averages over two.
                if (sample.IsNull) continue;
                rollAngles.Add(sample.RollAngle);
                pitchAngles.Add(sample.PitchAngle);
                yawAngles.Add(sample.YawAngle);
                lcValues.Add(sample.LengthCounterValue);
            }

            var rollAngle = m_AngleAverageComputer.GetAverage(rollAngles);
            var pitchAngle = m_AngleAverageComputer.GetAverage(pitchAngles);
            var yawAngle = m_AngleAverageComputer.GetAverage(yawAngles);
            var lcValue = m_MeanComputer.Compute(lcValues);

            // One failed component discards the whole result, so a caller never gets a sample
            // mixing real and null values.
            if (!rollAngle.IsNull &&
                !pitchAngle.IsNull &&
                !yawAngle.IsNull &&
                !double.IsNaN(lcValue))
            {
                return m_SampleBuilder.Create(rollAngle, pitchAngle, yawAngle, lcValue);
            }
            return m_SampleBuilder.CreateNull();
        }
    }
}
