/*
 * Produces the IMU position-accuracy condition. Each Create call returns a new
 * ConditionCanUpdateManholeCoordinatesPositionIMU instance.
 */
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionAccuracyPositionFactoryIMU : IConditionAccuracyPositionFactory
    {
		public ICondition<EAccuracyPosition> Create()
		{
			return new ConditionCanUpdateManholeCoordinatesPositionIMU();
		}
	}
}
