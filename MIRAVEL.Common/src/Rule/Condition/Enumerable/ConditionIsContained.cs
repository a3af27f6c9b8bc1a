/*
 * Tests whether a single item appears in a fixed set of values. The set is stored by reference,
 * not copied, and the membership test goes through EnumerableProxy.Contains.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public class ConditionIsContained<TItem> : EnumerableConditionBase,
		MIRAVEL.Common.Interface.Rule.Condition.ICondition<TItem>
	{
		private IEnumerable<TItem> m_Values;

		public ConditionIsContained(IEnumerable<TItem> aValues)
		{
			m_Values = aValues;
		}

		public bool Check(TItem x)
		{
			return EnumerableProxy.Contains(m_Values, x);
		}
	}
}
