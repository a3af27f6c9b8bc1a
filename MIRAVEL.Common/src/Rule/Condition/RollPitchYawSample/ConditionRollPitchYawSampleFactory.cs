/*
 * Creates a new length-counter condition around the given double condition on each call. The
 * condition is passed through unchecked, so a null one only fails later, inside Check.
 */
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.RollPitchYawSample;

namespace MIRAVEL.Common.Rule.Condition.RollPitchYawSample
{
    public class ConditionRollPitchYawSampleFactory : IConditionRollPitchYawSampleFactory
    {
        #region IConditionRollPitchYawSampleFactory Members

        public ICondition<IRollPitchYawSample> CreateLengthCounterCondition(ICondition<double> aLengthCounterCondition)
        {
            return new ConditionRollPitchYawLenghtCounterValue(aLengthCounterCondition);
        }

        #endregion
    }
}
