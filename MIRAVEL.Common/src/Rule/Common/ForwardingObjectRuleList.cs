/*
 * A forwarding rule whose action is a params list of commands, each given the context and the
 * query result.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Query;

namespace MIRAVEL.Common.Rule.Common
{
    public class ForwardingObjectRuleList<TContext, TQueryResult> : ForwardingObjectRuleBase<TContext, TQueryResult>
    {
        protected readonly IEnumerable<ICommandParam<TContext, TQueryResult>> m_Commands;

        public ForwardingObjectRuleList(IContextQuery<TContext, TQueryResult> aContextQuery,
                                        ICondition<TQueryResult> aCondition,
                                        params ICommandParam<TContext, TQueryResult>[] aCommands)
            : base(aContextQuery, aCondition)
        {
            // Passing no commands gives an empty array, so the rule still reports true when its
            // condition holds but does nothing.
            m_Commands = aCommands;
        }

        public ForwardingObjectRuleList(IContextQuery<TContext, TQueryResult> aContextQuery,
                                        ICondition<TContext, TQueryResult> aCondition2Parameters,
                                        params ICommandParam<TContext, TQueryResult>[] aCommands)
            : base(aContextQuery, aCondition2Parameters)
        {
            m_Commands = aCommands;
        }

        protected override void ExecuteCommand(TContext aContext, TQueryResult aQueryResult)
        {
            // Null only when null is passed explicitly for the params array.
            if (m_Commands == null)
            {
                return;
            }

            // Commands run in array order; an exception stops the remaining ones and propagates
            // out of ConditionalExecute.
            foreach (var command in m_Commands)
            {
                command.Execute(aContext, aQueryResult);
            }
        }
    }
}
