/*
 * Passes for positive or negative infinity via double.IsInfinity; NaN and finite values fail.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Double
{
	public class ConditionIsInfinity : MIRAVEL.Common.Interface.Rule.Condition.ICondition<double>
	{
		public bool Check(double x)
		{
			return double.IsInfinity(x);
		}
	}
}
