/*
 * Checks a point by applying a double condition to its Y coordinate, which the lambda passed to
 * the base class extracts.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
public class ConditionPoint3DCoordinateY : ConditionPoint3DCoordinateBase
{
	public ConditionPoint3DCoordinateY (ICondition<double> aCoordinateCondition)
		: base
        (
		aCoordinateCondition,
		p => p.Y
        )
	{

	}
}
}
