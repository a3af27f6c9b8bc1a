/*
 * Builds conditions on IRollPitchYawSample values, either from a double limit or as a null test.
 * The two length-counter methods turn the limit into an inclusive comparable condition and pass it
 * to CreateLengthCounterCondition. The not-null method uses the can-be-null factory instead. The
 * builder holds only its three read-only factories, so its methods can be called in any order.
 */
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.CanBeNull;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.RollPitchYawSample;
using Unity;

namespace MIRAVEL.Common.Rule.Condition.RollPitchYawSample
{
    public class ConditionRollPitchYawSampleBuilder : IConditionRollPitchYawSampleBuilder
    {
        private readonly IConditionRollPitchYawSampleFactory m_ConditionRollPitchYawSampleFactory;
        private readonly IComparableConditionFactory m_ComparableConditionFactory;
        private readonly IConditionCanBeNullFactory m_ConditionCanBeNullFactory;

        public ConditionRollPitchYawSampleBuilder(
            [Dependency] IConditionRollPitchYawSampleFactory aConditionRollPitchYawSampleFactory,
            [Dependency] IComparableConditionFactory aComparableConditionFactory, 
            [Dependency] IConditionCanBeNullFactory aConditionCanBeNullFactory
            )
        {
            // The constructor only stores the factories and does not check them, so a null factory
            // shows up only when a method that uses it is called.
            this.m_ConditionRollPitchYawSampleFactory = aConditionRollPitchYawSampleFactory;
            this.m_ConditionCanBeNullFactory = aConditionCanBeNullFactory;
            this.m_ComparableConditionFactory = aComparableConditionFactory;
        }

        #region IConditionRollPitchYawSampleBuilder Members

        /// <summary>
        /// Bounds are inclusive, so a distance exactly equal to the limit passes.
        /// </summary>
        public ICondition<IRollPitchYawSample> CreateConditionLengthCounterGreaterEqual(double aDistance)
        {
            ICondition<double> lengthCounterCondition = this.m_ComparableConditionFactory.CreateGreaterEqual(aDistance);

            return this.m_ConditionRollPitchYawSampleFactory.CreateLengthCounterCondition(lengthCounterCondition);
        }

        public ICondition<IRollPitchYawSample> CreateConditionLengthCounterLessEqual(double aDistance)
        {
            // Example: aDistance 2.5 yields a condition that accepts 2.5 and any smaller value.
            ICondition<double> lengthCounterCondition = this.m_ComparableConditionFactory.CreateLessEqual(aDistance);

            return this.m_ConditionRollPitchYawSampleFactory.CreateLengthCounterCondition(lengthCounterCondition);
        }

        /// <summary>
        /// Use this ahead of the length-counter conditions, since those throw on a null sample.
        /// </summary>
        public ICondition<IRollPitchYawSample> CreateConditionIsNotNull()
        {
            // The type argument gives the result the same ICondition<IRollPitchYawSample> type as
            // the length-counter conditions.
            return this.m_ConditionCanBeNullFactory.CreateIsNotNull<IRollPitchYawSample>();
        }

        #endregion
    }
}
