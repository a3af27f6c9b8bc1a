/*
 * Wraps a sequence-of-points condition as an IPoint3DList condition, creating a new
 * ConditionPoint3DList on every call.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.Point3DList;
using MIRAVEL.Common.Rule.Condition.Point3D;

namespace MIRAVEL.Common.Rule.Condition.Point3DList
{
	public class ConditionPoint3DListFactory : IConditionPoint3DListFactory
	{
		public ICondition<IPoint3DList> Create(ICondition<IEnumerable<IPoint3D>> aCondition)
		{
			return new ConditionPoint3DList(aCondition);
		}
	}
}
