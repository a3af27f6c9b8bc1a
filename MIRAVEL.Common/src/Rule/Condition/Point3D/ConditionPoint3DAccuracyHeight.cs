/*
 * Tests a 3D point by its height accuracy. If the point also carries accuracies and its height
 * accuracy is set, the wrapped enum condition decides; otherwise the fixed default given at
 * construction is returned.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using System;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
using Boolean = System.Boolean; // the namespace MIRAVEL.Common.Rule.Condition.Boolean hides the type
public class ConditionPoint3DAccuracyHeight : ICondition<IPoint3D>
{
	private ICondition<MIRAVEL.Common.Interface.EAccuracyHeight> m_AccuracyCondition;
	private Boolean m_DefaultValueIfNoAccuracies;

    /// <summary>
    /// ctor
    /// </summary>
	public ConditionPoint3DAccuracyHeight (ICondition<MIRAVEL.Common.Interface.EAccuracyHeight> aAccuracyCondition, Boolean aDefaultValueIfNoAccuracies)
	{
		m_AccuracyCondition = aAccuracyCondition;
		m_DefaultValueIfNoAccuracies = aDefaultValueIfNoAccuracies;
	}

	public Boolean Check (IPoint3D x)
	{
		// The as-cast yields null both for a null point and for a point type without accuracies,
		// so either case falls through to the default value.
		IHasPointAccuracies hasPointAccuracies = x as IHasPointAccuracies;
		if (hasPointAccuracies != null) {
			if (hasPointAccuracies.AccuracyHeight.HasValue) {
				return m_AccuracyCondition.Check (hasPointAccuracies.AccuracyHeight.Value);
			}
		}

		return m_DefaultValueIfNoAccuracies;
	}
}
}
