/*
 * Fixes the height-accuracy condition's base to Decimeter. The comparison itself is in
 * ConditionAccuracyHeightLessEqual.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionCanUpdateManholeCoordinatesAltitudeIMU : ConditionAccuracyHeightLessEqual
    {
        public ConditionCanUpdateManholeCoordinatesAltitudeIMU():base(EAccuracyHeight.Decimeter)
        {
        }
    }
}
