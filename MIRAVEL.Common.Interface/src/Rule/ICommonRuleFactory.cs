/*
 * Creates IRule<T> instances from commands, conditions, queries and other rules, so callers can
 * compose rules without defining their own interfaces. Single-rule creators pair an optional
 * ICondition<T> with one or more ICommandParam<T>. List creators combine IRule<T> instances and,
 * by name, run all of them, stop at the first true one, or run all only when the first is true.
 * Forwarding rules read a value from the context through an IContextQuery and pass that result to
 * the condition and commands.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Query;

namespace MIRAVEL.Common.Interface.Rule
{
    /// <summary>
    ///   häufig gebrauchte IRule-Implementierungen aus MIRAVEL.Common (ohne eigene Interfaces spezifizieren zu müssen)
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface ICommonRuleFactory
    {
        /// <summary>
        /// A rule with no command that always reports true, useful as a neutral entry in rule
        /// lists.
        /// </summary>
        IRule<T> CreateDoNothingAlwaysTrueRule<T>();

        IRule<T> CreateSimpleAlwaysExecuteRule<T>(ICommandParam<T> aCommand);
        IRule<T> CreateSimpleAlwaysExecuteRuleList<T>(params ICommandParam<T>[] aCommands);

        IRule<T> CreateSimpleConditionalRule<T>(ICondition<T> aCondition, ICommandParam<T> aCommand);
        IRule<T> CreateSimpleConditionalRuleList<T>(ICondition<T> aCondition, params ICommandParam<T>[] aCommand);

        IRule<T> CreateDoAllRuleList<T>(params IRule<T>[] aRules);
        IRule<T> CreateDoOnlyFirstTrueRuleList<T>(params IRule<T>[] aRules);

        /// <summary>
        /// The TBase constraint lets a command written for a base type serve as a rule on any
        /// derived context type T.
        /// </summary>
        IRule<T> CreateSimpleAlwaysExecuteRule<T, TBase>(ICommandParam<TBase> aBaseCommand)
            where T : TBase;

        /// <summary>
        /// Exposes an IRule&lt;TBase&gt; as IRule&lt;T&gt;; because T derives from TBase, every T
        /// context can be handed to the wrapped rule.
        /// </summary>
        IRule<T> CreateRuleAdapter<T, TBase>(IRule<TBase> aRule)
            where T : TBase;

        IRule<T> CreateDoAllIfFirstRuleTrueList<T>(params IRule<T>[] aRules);

        //context = TContext from IRule
        IRule<T> CreateForwardingObjectRule<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, ICommandParam<T, TQueryResult> aCommand);
        /// <summary>
        /// This overload's condition sees both the context and the query result, through
        /// ICondition&lt;T, TQueryResult&gt;.
        /// </summary>
        IRule<T> CreateForwardingObjectRule<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, ICommandParam<T, TQueryResult> aCommand);

        IRule<T> CreateForwardingObjectRuleList<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, params ICommandParam<T, TQueryResult>[] aCommands);
        IRule<T> CreateForwardingObjectRuleList<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, params ICommandParam<T, TQueryResult>[] aCommands);

        /// <summary>
        /// The Mixed forms take any IEnumerable of commands instead of a params array, so a
        /// prebuilt collection can be passed directly.
        /// </summary>
        IRule<T> CreateForwardingObjectRuleListMixed<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<TQueryResult> aCondition, IEnumerable<ICommandParam<T, TQueryResult>> aCommands);
        IRule<T> CreateForwardingObjectRuleListMixed<T, TQueryResult>(IContextQuery<T, TQueryResult> aQuery, ICondition<T, TQueryResult> aCondition, IEnumerable<ICommandParam<T, TQueryResult>> aCommands);
    }
}
