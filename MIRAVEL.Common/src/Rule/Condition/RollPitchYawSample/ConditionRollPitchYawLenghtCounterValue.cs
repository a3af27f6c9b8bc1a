/*
 * Tests an orientation sample by passing only its LengthCounterValue to a stored condition on
 * doubles. Every other part of the sample is ignored.
 */
using System;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.RollPitchYawSample
{
    public class ConditionRollPitchYawLenghtCounterValue : ICondition<IRollPitchYawSample>
    {
        private readonly ICondition<double> m_LengthCounterCondition;

        public ConditionRollPitchYawLenghtCounterValue(ICondition<double> aLengthCounterCondition)
        {
            m_LengthCounterCondition = aLengthCounterCondition;
        }

        public bool Check(IRollPitchYawSample x)
        {
            // A null sample is rejected with ArgumentNullException before its property is read.
            if (x == null)
                throw new ArgumentNullException("x");

            return this.m_LengthCounterCondition.Check(x.LengthCounterValue);
        }
    }
}
