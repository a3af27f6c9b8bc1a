/*
 * Creates the two primitive double checks, infinity and NaN, returning a new condition object on
 * each call for the builder to combine.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Double;

namespace MIRAVEL.Common.Rule.Condition.Double
{
	public class ConditionDoubleFactory : IConditionDoubleFactory
	{
		public ICondition<double> CreateIsInfinity()
		{
			return new ConditionIsInfinity();
		}

		public ICondition<double> CreateIsNaN()
		{
    			return new ConditionIsNaN();
		}
	}
}
