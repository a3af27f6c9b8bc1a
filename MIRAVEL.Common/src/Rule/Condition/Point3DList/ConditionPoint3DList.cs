/*
 * Adapts a condition over a sequence of points to an IPoint3DList by passing the list's Points to
 * it.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3DList
{
	public class ConditionPoint3DList : MIRAVEL.Common.Interface.Rule.Condition.ICondition<IPoint3DList>
	{
		private ICondition<IEnumerable<IPoint3D>> m_Condition;

		public ConditionPoint3DList(ICondition<IEnumerable<IPoint3D>> aCondition)
		{
			m_Condition = aCondition;
		}

		public bool Check(IPoint3DList x)
		{
			// A null x throws here before the wrapped condition runs.
			return m_Condition.Check(x.Points);
		}
	}
}
