/*
 * Wraps one condition and returns the opposite of its result for the same input. The wrapped
 * condition is evaluated on every Check.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionDecoratorNot<T> : ICondition<T>
    {
        private readonly ICondition<T> m_Condition;

        public ConditionDecoratorNot(ICondition<T> aCondition)
        {
            m_Condition = aCondition;
        }

        public bool Check(T x)
        {
            return !m_Condition.Check(x);
        }
    }
}
