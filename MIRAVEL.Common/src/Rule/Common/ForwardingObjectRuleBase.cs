/*
 * Base for rules that first derive a query result from the context, then test a condition and,
 * only if it holds, pass both context and result to ExecuteCommand in a subclass. Each constructor
 * sets either a one-argument condition on the result or a two-argument condition on context and
 * result; the other stays null. ConditionalExecute returns whether the commands ran.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Query;

namespace MIRAVEL.Common.Rule.Common
{
    public abstract class ForwardingObjectRuleBase<TContext, TQueryResult> : IRule<TContext>
    {
        protected readonly IContextQuery<TContext, TQueryResult> m_ContextQuery;
        protected readonly ICondition<TQueryResult> m_Condition;
        protected readonly ICondition<TContext, TQueryResult> m_Condition2Parameters;

        protected ForwardingObjectRuleBase( IContextQuery<TContext, TQueryResult> aContextQuery,
                                            ICondition<TQueryResult> aCondition)
        {
            m_ContextQuery = aContextQuery;
            m_Condition = aCondition;
        }

        protected ForwardingObjectRuleBase( IContextQuery<TContext, TQueryResult> aContextQuery,
                                            ICondition<TContext, TQueryResult> aCondition2Parameters)
        {
            m_ContextQuery = aContextQuery;
            m_Condition2Parameters = aCondition2Parameters;
        }

        public bool ConditionalExecute(TContext aContext)
        {
            // The query runs once per call, and its result feeds both the check and the commands.
            var queryResult = m_ContextQuery.GetResult(aContext);
            var canExecute = GetCanExecute(aContext, queryResult);
            if (canExecute)
            {
                ExecuteCommand(aContext, queryResult);
            }

            return canExecute;
        }

        protected bool GetCanExecute(TContext aContext, TQueryResult aQueryResult)
        {
            var retValue = false;
            // With both conditions null, as when a constructor got null, the rule never executes
            // and returns false.
            if (m_Condition != null)
            {
                retValue = m_Condition.Check(aQueryResult);
            }
            else if (m_Condition2Parameters != null)
            {
                retValue = m_Condition2Parameters.Check(aContext, aQueryResult);
            }

            return retValue;
        }

        protected abstract void ExecuteCommand(TContext aContext, TQueryResult aQueryResult);
    }
}
