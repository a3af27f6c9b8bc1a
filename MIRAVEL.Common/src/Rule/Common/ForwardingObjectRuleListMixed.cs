/*
 * Works like the params-based list rule, but takes any IEnumerable of commands, each given the
 * context and the query result.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Query;

namespace MIRAVEL.Common.Rule.Common
{
    public class ForwardingObjectRuleListMixed<TContext, TQueryResult> : ForwardingObjectRuleBase<TContext, TQueryResult>    
    {
        private readonly IEnumerable<ICommandParam<TContext, TQueryResult>> m_CommandContainers;
        
        public ForwardingObjectRuleListMixed(IContextQuery<TContext, TQueryResult> aContextQuery,
                                             ICondition<TQueryResult> aCondition,
                                             IEnumerable<ICommandParam<TContext, TQueryResult>> aCommandContainers)
            : base(aContextQuery, aCondition) 
        {
            // The sequence reference is stored, not copied, so a lazy or later-changed collection
            // is re-enumerated on each execution and its current items run.
            m_CommandContainers = aCommandContainers;
        }

        public ForwardingObjectRuleListMixed(IContextQuery<TContext, TQueryResult> aContextQuery,
                                             ICondition<TContext, TQueryResult> aCondition2Parameters,
                                             IEnumerable<ICommandParam<TContext, TQueryResult>> aCommandContainers)
            : base(aContextQuery, aCondition2Parameters)
        {
            m_CommandContainers = aCommandContainers;
        }

        protected override void ExecuteCommand(TContext aContext, TQueryResult aQueryResult)
        {
            // A null sequence means the rule does nothing, though it still returns true when the
            // condition holds.
            if (m_CommandContainers == null)
            {
                return;
            }

            // Commands run in enumeration order; an exception stops the rest.
            foreach (var command in m_CommandContainers)
            {
               command.Execute(aContext, aQueryResult);
            }
        }
    }
}
