/*
 * Does the same for horizontal position: the wrapped condition judges the point's position
 * accuracy when one is present. The constructor's default answers for points lacking accuracies or
 * a position value.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using System;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
using Boolean = System.Boolean; // the namespace MIRAVEL.Common.Rule.Condition.Boolean hides the type
public class ConditionPoint3DAccuracyPosition : ICondition<IPoint3D>
{
	private ICondition<MIRAVEL.Common.Interface.EAccuracyPosition> m_AccuracyCondition;
	private Boolean m_DefaultValueIfNoAccuracies;

	public ConditionPoint3DAccuracyPosition (ICondition<MIRAVEL.Common.Interface.EAccuracyPosition> aAccuracyCondition, Boolean aDefaultValueIfNoAccuracies)
	{
		m_AccuracyCondition = aAccuracyCondition;
		m_DefaultValueIfNoAccuracies = aDefaultValueIfNoAccuracies;
	}

	public Boolean Check (IPoint3D x)
	{
		IHasPointAccuracies hasPointAccuracies = x as IHasPointAccuracies;
		if (hasPointAccuracies != null) {
			if (hasPointAccuracies.AccuracyPosition.HasValue) {
				return m_AccuracyCondition.Check (hasPointAccuracies.AccuracyPosition.Value);
			}
		}

		// Example: built with default false, a point whose AccuracyPosition is null yields false
		// without the wrapped condition being called.
		return m_DefaultValueIfNoAccuracies;
	}
}
}
