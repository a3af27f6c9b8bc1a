/*
 * Applies an item condition to one element that a selector function picks from a sequence, such as
 * the first or the last.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public class ConditionCheckOneElement<TItem> : EnumerableConditionBase,
		MIRAVEL.Common.Interface.Rule.Condition.ICondition<IEnumerable<TItem>>
	{
		private ICondition<TItem> m_Condition;
		private Func<IEnumerable<TItem>, TItem> m_GetElementFunc;

		public ConditionCheckOneElement(ICondition<TItem> aCondition, Func<IEnumerable<TItem>, TItem> aGetElementFunc)
		{
			m_Condition = aCondition;
			m_GetElementFunc = aGetElementFunc;
		}

		public bool Check(IEnumerable<TItem> x)
		{
			// An empty sequence returns false before the selector runs, so a selector such as
			// First or Last is never called on an empty input.
			if (!EnumerableProxy.Any(x))
			{
				return false;
			}

			return m_Condition.Check(m_GetElementFunc(x));
		}
	}
}
