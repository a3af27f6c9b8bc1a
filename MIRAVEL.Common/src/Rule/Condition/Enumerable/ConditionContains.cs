/*
 * Passes when at least one element of a sequence satisfies the item condition.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public class ConditionContains<TItem> : MIRAVEL.Common.Interface.Rule.Condition.ICondition<IEnumerable<TItem>>
	{
		private ICondition<TItem> m_Condition;

		public ConditionContains(ICondition<TItem> aCondition)
		{
			m_Condition = aCondition;
		}

		public bool Check(IEnumerable<TItem> x)
		{
			// The loop stops at the first match. A null sequence makes foreach throw a
			// NullReferenceException.
			foreach (var current in x)
			{
				if (m_Condition.Check(current))
				{
					return true;
				}
			}

			// Reached only when no element matched, which includes an empty sequence.
			return false;
		}
	}
}
