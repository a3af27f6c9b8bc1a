/*
 * Passes the point's Z coordinate to the double condition through the base class's selector
 * lambda.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
public class ConditionPoint3DCoordinateZ : ConditionPoint3DCoordinateBase
{
	public ConditionPoint3DCoordinateZ (ICondition<double> aCoordinateCondition)
		: base
        (
		aCoordinateCondition,
		p => p.Z
        )
	{

	}
}
}
