/*
 * Fixes the projection to the X coordinate, so the given double condition sees p.X.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
	public class ConditionPoint3DCoordinateX : ConditionPoint3DCoordinateBase
	{
		public ConditionPoint3DCoordinateX(ICondition<double> aCoordinateCondition)
			: base(aCoordinateCondition, p => p.X)
		{
		}
	}
}
