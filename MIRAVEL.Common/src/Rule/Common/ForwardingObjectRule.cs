/*
 * Supplies the command step for ForwardingObjectRuleBase. The base is given the context query and
 * either a one-parameter or a two-parameter condition, and this class adds one command.
 * ExecuteCommand passes the context and the query result, unchanged, to that command.
 */
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule.Query;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Common
{
	public class ForwardingObjectRule<TContext, TQueryResult> : ForwardingObjectRuleBase<TContext, TQueryResult>
	{
		/// <summary>
		/// Set once by either constructor and never replaced afterwards.
		/// </summary>
		protected readonly ICommandParam<TContext, TQueryResult> m_Command;

		public ForwardingObjectRule(IContextQuery<TContext, TQueryResult> aContextQuery, ICondition<TQueryResult> aCondition, ICommandParam<TContext, TQueryResult> aCommand)
			:	base(aContextQuery, aCondition)
		{
			m_Command = aCommand;
		}

		public ForwardingObjectRule(IContextQuery<TContext, TQueryResult> aContextQuery, ICondition<TContext, TQueryResult> aCondition2Parameters, ICommandParam<TContext, TQueryResult> aCommand)
			:	base(aContextQuery, aCondition2Parameters)
		{
			m_Command = aCommand;
		}

		/// <summary>
		/// Receives both the original context and the query result, so the command can act on the
		/// context using the queried value.
		/// </summary>
		protected override void ExecuteCommand(TContext aContext, TQueryResult aQueryResult)
		{
			m_Command.Execute(aContext, aQueryResult);
		}
	}
}
