/*
 * Base for rules that check a condition on the context and, if it holds, run one command with that
 * context; subclasses supply the condition.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
    public abstract class SimpleRuleBase<TContext> : IRule<TContext>
    {
        private readonly ICommandParam<TContext> m_Command;
        private ICondition<TContext> m_condition;
        

        protected SimpleRuleBase(ICommandParam<TContext> aCommand)
        {
            m_Command = aCommand;
        }

        protected ICondition<TContext> Condition
        {
            // The condition is built on first access and cached; if CreateCondition returns null
            // it is asked again next time.
            get { return m_condition ?? (m_condition = CreateCondition()); }
        }
        
        public bool ConditionalExecute(TContext aContext)
        {
            bool retValue = Condition.Check(aContext);
            if (retValue)
            {
                // A null command throws here only when the condition passes.
                m_Command.Execute(aContext);
            }
            return retValue;
        }   

        protected abstract ICondition<TContext> CreateCondition();
    }
}
