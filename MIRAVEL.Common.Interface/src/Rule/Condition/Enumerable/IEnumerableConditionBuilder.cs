/*
 * Lifts an item condition to a condition over a whole sequence, applying it to one element picked
 * by position, first or last.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Rule.Condition.Enumerable
{
    //method-order: SortBy, SortAlphabetically
    public interface IEnumerableConditionBuilder
    {
        ICondition<IEnumerable<TItem>> CreateCheckFirstElement<TItem>(ICondition<TItem> aCondition);
        ICondition<IEnumerable<TItem>> CreateCheckLastElement<TItem>(ICondition<TItem> aCondition);
    }
}
