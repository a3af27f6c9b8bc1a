/*
 * Builds conditions that link single items and sequences, in both directions: a sequence judged by
 * an item condition, or an item judged by membership in given values.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Rule.Condition.Enumerable
{
    //method-order: SortBy, SortAlphabetically
    public interface IEnumerableConditionFactory
    {
        ICondition<IEnumerable<TItem>> CreateContains<TItem>(ICondition<TItem> aCondition);
        ICondition<TItem> CreateIsContained<TItem>(IEnumerable<TItem> aValues);
        /// <summary>
        /// aSelectionFunc picks the one element from the sequence that aCondition then judges.
        /// </summary>
        ICondition<IEnumerable<TItem>> CreateCheckOneElement<TItem>(ICondition<TItem> aCondition, Func<IEnumerable<TItem>, TItem> aSelectionFunc);
    }
}
