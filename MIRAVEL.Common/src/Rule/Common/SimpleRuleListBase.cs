/*
 * Base for rules that check a subclass-supplied condition on the context and, when it holds, run
 * every command in the array in order.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public abstract class SimpleRuleListBase<TContext> : IRule<TContext>
    {
        private readonly ICommandParam<TContext>[] m_Commands;
        private ICondition<TContext> m_condition;

        protected SimpleRuleListBase(params ICommandParam<TContext>[] aCommands)
        {
            m_Commands = aCommands;
        }

        protected ICondition<TContext> Condition
        {
            // Built on first access and cached, the same as in SimpleRuleBase.
            get { return m_condition ?? (m_condition = CreateCondition()); }
        }

        public bool ConditionalExecute(TContext aContext)
        {
            bool retValue = Condition.Check(aContext);
            // A null array is skipped, but the condition's result is still returned.
            if (retValue && m_Commands != null)
            {
                foreach (var command in m_Commands)
                {
                    command.Execute(aContext);
                }
            }
            return retValue;
        }

        protected abstract ICondition<TContext> CreateCondition();
    }
}
