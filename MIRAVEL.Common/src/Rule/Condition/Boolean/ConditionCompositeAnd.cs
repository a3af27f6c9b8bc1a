/*
 * Logical AND over a sequence of conditions. The base loop stops at the first false result and
 * returns it. Otherwise it returns the last result, which is true, and an empty sequence yields
 * true.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionCompositeAnd<T> : ConditionCompositeBase<T>
    {
        public ConditionCompositeAnd(IEnumerable<ICondition<T>> aConditions)
            : base(aConditions)
        {
        }

        protected override bool StopIterationAtConditionResult(bool aConditionResult)
        {
            return aConditionResult == false;
        }
    }
}
