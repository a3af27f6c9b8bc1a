/*
 * A rule that runs its command list only when the condition passed at construction holds.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public class SimpleConditionalRuleList<TContext> : SimpleRuleListBase<TContext>
    {
        private readonly ICondition<TContext> m_condition;

        public SimpleConditionalRuleList(ICondition<TContext> aCondition, params ICommandParam<TContext>[] aCommands) : base(aCommands)
        {
            m_condition = aCondition;
        }

        protected override ICondition<TContext> CreateCondition()
        {
            // Returned as is; the base class caches it on first use.
            return m_condition;
        }
    }
}
