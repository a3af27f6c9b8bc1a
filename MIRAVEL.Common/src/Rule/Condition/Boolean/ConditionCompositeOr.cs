/*
 * Logical OR over a sequence of conditions, stopping at the first true result. If no condition is
 * true, the last false result is returned. An empty sequence yields true from the base's starting
 * value.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionCompositeOr<T> : ConditionCompositeBase<T>
    {
        public ConditionCompositeOr(IEnumerable<ICondition<T>> aConditions)
            : base(aConditions)
        {
        }

        protected override bool StopIterationAtConditionResult(bool aConditionResult)
        {
            return aConditionResult;
        }
    }
}
