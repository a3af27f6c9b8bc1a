/*
 * Produces the height-accuracy condition for inspection. Each Create returns a new
 * ConditionCanUpdateManholeCoordinatesAltitudeInspection, built with a Decimeter base.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionAccuracyHeightFactoryInspection : IConditionAccuracyHeightFactory
    {
        public ICondition<EAccuracyHeight> Create()
        {
            return new ConditionCanUpdateManholeCoordinatesAltitudeInspection();
        }
    }
}
