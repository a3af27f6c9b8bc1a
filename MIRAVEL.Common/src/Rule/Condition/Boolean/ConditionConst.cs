/*
 * Ignores its argument and returns the boolean fixed at construction. It is the shared base of the
 * always-true and always-false conditions.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public class ConditionConst<T> : ICondition<T>
    {
        private readonly bool m_BooleanValue;

        public ConditionConst(bool aBooleanValue)
        {
            m_BooleanValue = aBooleanValue;
        }

        public bool Check(T x)
        {
            return m_BooleanValue;
        }
    }
}
