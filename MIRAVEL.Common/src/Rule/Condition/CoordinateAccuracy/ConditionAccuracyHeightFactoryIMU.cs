/*
 * Produces the IMU altitude-accuracy condition. Every Create call builds a new
 * ConditionCanUpdateManholeCoordinatesAltitudeIMU, so the conditions it returns share no state.
 */
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
	public class ConditionAccuracyHeightFactoryIMU : IConditionAccuracyHeightFactory
	{
		public ICondition<EAccuracyHeight> Create()
		{
			return new ConditionCanUpdateManholeCoordinatesAltitudeIMU();
		}
	}
}
