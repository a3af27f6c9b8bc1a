/*
 * Creates the generic enumerable conditions, returning a new instance on every call.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Enumerable;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public class EnumerableConditionFactory : IEnumerableConditionFactory
	{
		public ICondition<IEnumerable<TItem>> CreateContains<TItem>(ICondition<TItem> aCondition)
		{
			return new ConditionContains<TItem>(aCondition);
		}

		public ICondition<TItem> CreateIsContained<TItem>(IEnumerable<TItem> aValues)
		{
			return new ConditionIsContained<TItem>(aValues);
		}

		/// <summary>
		/// The selection function picks the single element to test. It is called only for non-empty
		/// sequences, because ConditionCheckOneElement returns false on empty input first.
		/// </summary>
		public ICondition<IEnumerable<TItem>> CreateCheckOneElement<TItem>(ICondition<TItem> aCondition,
			System.Func<IEnumerable<TItem>, TItem> aSelectionFunc)
		{
			return new ConditionCheckOneElement<TItem>(aCondition, aSelectionFunc);
		}
	}
}
