using System.Collections.Generic;
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Query;

namespace MIRAVEL.Common.Rule.Common
{
	/// <summary>
	/// Creates rules from commands, conditions and queries; each call returns a new rule instance.
	/// </summary>
	public class CommonRuleFactory : ICommonRuleFactory
	{
		/// <summary>
		/// Create a rule, which do nothing, but return always true!
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		public IRule<T> CreateDoNothingAlwaysTrueRule<T>()
		{
			return new DoNothingAlwaysTrueRule<T>();
		}

		/// <summary>
		/// Create simple rule with always execute policy.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aCommand"></param>
		/// <returns></returns>
		public IRule<T> CreateSimpleAlwaysExecuteRule<T>(ICommandParam<T> aCommand)
		{
			return new SimpleAlwaysExecuteRule<T>(aCommand);
		}

		/// <summary>
		/// Create simpe rule list with always execute policy.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aCommands"></param>
		/// <returns></returns>
		public IRule<T> CreateSimpleAlwaysExecuteRuleList<T>(params ICommandParam<T>[] aCommands)
		{
			return new SimpleAlwaysExecuteRuleList<T>(aCommands);
		}

		/// <summary>
		/// Create simple rule with condition.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aCondition"></param> how to check
		/// <param name="aCommand"></param> what to do, if condition was true!
		/// <returns></returns>
		public IRule<T> CreateSimpleConditionalRule<T>(ICondition<T> aCondition, ICommandParam<T> aCommand)
		{
			return new SimpleConditionalRule<T>(aCondition, aCommand);
		}

		/// <summary>
		/// Create simple rule list with condition.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aCondition"></param> how to check
		/// <param name="aCommands"></param> what to do, if condition was true!
		/// <returns></returns>
		public IRule<T> CreateSimpleConditionalRuleList<T>(ICondition<T> aCondition, params ICommandParam<T>[] aCommands)
		{
			return new SimpleConditionalRuleList<T>(aCondition, aCommands);
		}

		/// <summary>
		/// Create do all rule list.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aRules"></param>
		/// <returns></returns>
		public IRule<T> CreateDoAllRuleList<T>(params IRule<T>[] aRules)
		{
			// The rules are added in the order given, and DoAllRuleList keeps that order when it
			// runs them.
			var ruleList = new DoAllRuleList<T>();
			ruleList.AddRange(aRules);

			return ruleList;
		}

		/// <summary>
		/// Create do only first rule list.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="aRules"></param>
		/// <returns></returns>
		public IRule<T> CreateDoOnlyFirstTrueRuleList<T>(params IRule<T>[] aRules)
		{
			// The order given decides precedence among rules that are true.
			var result = new DoOnlyFirstTrueRuleList<T>();
			result.AddRange(aRules);

			return result;
		}

		/// <summary>
		/// I provide an adapter to convert <see cref="IRule{T}"/> to <see cref="IRule{TBase}"/> 
		/// for <seealso cref="IRule{TBase}"/> which TBase is base class of T.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <typeparam name="TBase"></typeparam>
		/// <param name="aRule"></param>
		/// <returns></returns>
		public IRule<T> CreateRuleAdapter<T, TBase>(IRule<TBase> aRule) where T : TBase
		{
			// Lets a rule for the base type be used where a rule for the derived type T is
			// expected; the where clause requires T to derive from TBase.
			return new RuleAdapter<T, TBase>(aRule);
		}

		/// <summary>
		/// See <see cref="CreateSimpleAlwaysExecuteRule{T}"/>.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <typeparam name="TBase"></typeparam>
		/// <param name="aBaseCommand"></param>
		/// <returns></returns>
		public IRule<T> CreateSimpleAlwaysExecuteRule<T, TBase>(ICommandParam<TBase> aBaseCommand) where T : TBase
		{
			// The rule is built for the base type and then wrapped, so the command sees the
			// context as TBase.
			var baseRule = CreateSimpleAlwaysExecuteRule(aBaseCommand);

			return CreateRuleAdapter<T, TBase>(baseRule);
		}

		#region IRuleFactory Member

		public IRule<T> CreateDoAllIfFirstRuleTrueList<T>(params IRule<T>[] aRules)
		{
			// Only the first rule in the order given acts as the gate for the rest.
			var result = new DoAllIfFirstRuleTrueList<T>();
			result.AddRange(aRules);

			return result;
		}

		#region DeferredObjectRule

		/// <summary>
		/// The query result is the value passed to the condition and then to the command, together
		/// with the context.
		/// </summary>
		public IRule<T> CreateForwardingObjectRule<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, ICommandParam<T, TQueryResult> aCommand)
		{
			return new ForwardingObjectRule<T, TQueryResult>(aQuery, aCondition, aCommand);
		}

		/// <summary>
		/// Same as the overload above, but the condition receives both the context and the query
		/// result.
		/// </summary>
		public IRule<T> CreateForwardingObjectRule<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, ICommandParam<T, TQueryResult> aCommand)
		{
			return new ForwardingObjectRule<T, TQueryResult>(aQuery, aCondition, aCommand);
		}

		public IRule<T> CreateForwardingObjectRuleList<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, params ICommandParam<T, TQueryResult>[] aCommands)
		{
			return new ForwardingObjectRuleList<T, TQueryResult>(aQuery, aCondition, aCommands);
		}

		public IRule<T> CreateForwardingObjectRuleList<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, params ICommandParam<T, TQueryResult>[] aCommands)
		{
			return new ForwardingObjectRuleList<T, TQueryResult>(aQuery, aCondition, aCommands);
		}

		/// <summary>
		/// Takes the commands as an IEnumerable instead of params, which suits a list built at
		/// runtime.
		/// </summary>
		public IRule<T> CreateForwardingObjectRuleListMixed<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, IEnumerable<ICommandParam<T, TQueryResult>> aCommands)
		{
			return new ForwardingObjectRuleListMixed<T, TQueryResult>(aQuery, aCondition, aCommands);
		}

		public IRule<T> CreateForwardingObjectRuleListMixed<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, IEnumerable<ICommandParam<T, TQueryResult>> aCommands)
		{
			return new ForwardingObjectRuleListMixed<T, TQueryResult>(aQuery, aCondition, aCommands);
		}

		#endregion

		#endregion
	}
}
