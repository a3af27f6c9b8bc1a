/*
 * Lets a rule written for the base type TBase serve as an IRule<T> for a derived T by passing the
 * context through as TBase.
 */
using MIRAVEL.Common.Interface.Rule;

namespace MIRAVEL.Common.Rule.Common
{
    public class RuleAdapter<T, TBase>: IRule<T> where T:TBase
    {
        readonly IRule<TBase> m_rule;

        public RuleAdapter(IRule<TBase> aRule)
        {
            m_rule = aRule;
        }

        public bool ConditionalExecute(T aContext)
        {
            return m_rule.ConditionalExecute(aContext);
        }
    }
}
