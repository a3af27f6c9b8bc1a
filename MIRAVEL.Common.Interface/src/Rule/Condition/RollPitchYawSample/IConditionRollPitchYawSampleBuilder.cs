/*
 * Builds ICondition<IRollPitchYawSample> checks: bounds on a sample's length counter against a
 * given distance, inclusive by name, plus a not-null check.
 */
using MIRAVEL.Common.Interface.IMU;

namespace MIRAVEL.Common.Interface.Rule.Condition.RollPitchYawSample
{
    public interface IConditionRollPitchYawSampleBuilder
    {
        //method-order: SortBy, SortAlphabetically
        ICondition<IRollPitchYawSample> CreateConditionLengthCounterGreaterEqual(double aDistance);
        ICondition<IRollPitchYawSample> CreateConditionLengthCounterLessEqual(double aDistance);
        ICondition<IRollPitchYawSample> CreateConditionIsNotNull();
    }
}
