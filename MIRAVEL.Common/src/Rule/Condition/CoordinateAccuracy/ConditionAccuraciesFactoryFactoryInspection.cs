/*
 * Supplies the inspection pair of accuracy factories. Each call returns a new position factory or
 * a new altitude factory, and each of those builds an inspection-specific coordinate update
 * condition.
 */
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
	public class ConditionAccuraciesFactoryFactoryInspection : IConditionAccuraciesFactoryFactory
	{
		public IConditionAccuracyPositionFactory CreatePositionFactory()
		{
			return new ConditionAccuracyPositionFactoryInspection();
		}

		public IConditionAccuracyHeightFactory CreateAltitudeFactory()
		{
			return new ConditionAccuracyHeightFactoryInspection();
		}
	}
}
