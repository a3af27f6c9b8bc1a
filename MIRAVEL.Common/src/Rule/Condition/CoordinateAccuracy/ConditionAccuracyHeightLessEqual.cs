/*
 * Tests a height accuracy against a base accuracy fixed at construction. The ordering itself comes
 * from AccuracyComparer.BiggerEqual.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
	public class ConditionAccuracyHeightLessEqual : ConditionAccuraciesBase, MIRAVEL.Common.Interface.Rule.Condition.ICondition<EAccuracyHeight>
	{
		private EAccuracyHeight m_BaseAccuracy;
		
		public ConditionAccuracyHeightLessEqual(EAccuracyHeight aBaseAccuracy)
		{
			m_BaseAccuracy = aBaseAccuracy;
		}

		public bool Check(EAccuracyHeight x)
		{
			// The tested value x is passed first and the stored base accuracy second, so swapping
			// them would reverse the comparison.
			return AccuracyComparer.BiggerEqual(x, m_BaseAccuracy);
		}
	}
}
