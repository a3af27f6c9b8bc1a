/*
 * Passes only for NaN, using double.IsNaN, because NaN never compares equal to itself.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Double
{
	public class ConditionIsNaN : ICondition<double>
	{
		public bool Check(double x)
		{
			return double.IsNaN(x);
		}
	}
}
