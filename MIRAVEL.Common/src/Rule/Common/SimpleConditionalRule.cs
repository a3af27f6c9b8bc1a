/*
 * A single-command rule gated by a condition given at construction.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public class SimpleConditionalRule<TContext> : SimpleRuleBase<TContext>
    {
        private readonly ICondition<TContext> m_condition;

        public SimpleConditionalRule(ICondition<TContext> aCondition, ICommandParam<TContext> aCommand)
            : base(aCommand)
        {
            m_condition = aCondition; 
        }

        protected override ICondition<TContext> CreateCondition()
        {
            // A null condition is returned again on each access and makes ConditionalExecute throw
            // NullReferenceException.
            return m_condition;
        }
    }
}
