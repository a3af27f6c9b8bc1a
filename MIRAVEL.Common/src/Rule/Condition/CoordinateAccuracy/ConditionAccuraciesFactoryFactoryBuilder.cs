/*
 * Picks between the two accuracy factory-factory variants, inspection or IMU. Each call returns a
 * new instance, and no state is shared between calls.
 */
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
	public class ConditionAccuraciesFactoryFactoryBuilder : IConditionAccuraciesFactoryFactoryBuilder
	{
		public IConditionAccuraciesFactoryFactory CreateForInspection()
		{
			return new ConditionAccuraciesFactoryFactoryInspection();
		}

		public IConditionAccuraciesFactoryFactory CreateForIMU()
		{
			return new ConditionAccuraciesFactoryFactoryIMU();
		}
	}
}
