/*
 * Tests for the rule conditions and for averaging roll, pitch and yaw samples. The averaging test
 * shows that angles average around the circle, null samples are skipped and an empty input gives a
 * null sample.
 */
using System.Linq;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class RuleAndImuTests
    {
        [Fact]
        public void ConditionsCheckValues()
        {
            // Only finite numbers pass; NaN and both infinities fail.
            ICondition<double> isReal = CommonContainer.Get<IConditionDoubleBuilder>().CreateIsRealNumber();
            Assert.True(isReal.Check(1.5));
            Assert.False(isReal.Check(double.NaN));
            Assert.False(isReal.Check(double.PositiveInfinity));

            // The bound is inclusive, so 5 passes and 6 fails.
            ICondition<int> atMostFive = CommonContainer.Get<IComparableConditionFactory>().CreateLessEqual(5);
            Assert.True(atMostFive.Check(5));
            Assert.False(atMostFive.Check(6));
        }

        [Fact]
        public void SamplesAverageOverTheCircleAndSkipNullSamples()
        {
            var angles = CommonContainer.Get<IAngleFactory>();
            var samples = CommonContainer.Get<IRollPitchYawSampleBuilder>();
            IRollPitchYawSample average = CommonContainer.Get<IRollPitchYawSampleAverageComputerBuilder>().Create().GetAverage(new[]
            {
                samples.Create(angles.CreateDeg(10), angles.CreateDeg(-2), angles.CreateDeg(350), 1.0),
                samples.CreateNull(),
                samples.Create(angles.CreateDeg(20), angles.CreateDeg(2), angles.CreateDeg(10), 3.0)
            });

            Assert.Equal(15.0, average.RollAngle.DegValue, 6);
            Assert.Equal(0.0, average.PitchAngle.DegValue, 6);
            // Yaw 350 and 10 average to 0 and not 180, because the mean is taken around the
            // circle.
            Assert.Equal(0.0, average.YawAngle.DegValue, 6);
            // The counters 1 and 3 give 2, so the null sample is left out of the count as well as
            // the sum.
            Assert.Equal(2.0, average.LengthCounterValue, 9);
            Assert.True(CommonContainer.Get<IRollPitchYawSampleAverageComputerBuilder>().Create().GetAverage(Enumerable.Empty<IRollPitchYawSample>()).IsNull);
        }
    }
}
