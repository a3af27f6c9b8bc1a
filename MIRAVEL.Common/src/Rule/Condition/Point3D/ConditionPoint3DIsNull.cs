/*
 * Passes when the point's own IsNull flag is set. A null reference for x throws instead.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
	public class ConditionPoint3DIsNull : MIRAVEL.Common.Interface.Rule.Condition.ICondition<IPoint3D>
	{
		public bool Check(IPoint3D x)
		{
			return x.IsNull;
		}
	}
}
