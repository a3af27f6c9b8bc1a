/*
 * Supplies the IMU pair of accuracy factories. Each call returns a new position factory or a new
 * altitude factory, and each of those builds an IMU-specific coordinate update condition.
 */
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
	public class ConditionAccuraciesFactoryFactoryIMU : IConditionAccuraciesFactoryFactory
	{
		public IConditionAccuracyPositionFactory CreatePositionFactory()
		{
			return new ConditionAccuracyPositionFactoryIMU();
		}

		public IConditionAccuracyHeightFactory CreateAltitudeFactory()
		{
			return new ConditionAccuracyHeightFactoryIMU();
		}
	}
}
