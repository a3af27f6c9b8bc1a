/*
 * A height-accuracy condition with a Decimeter base, which is the same base as the IMU variant.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionCanUpdateManholeCoordinatesAltitudeInspection : ConditionAccuracyHeightLessEqual
    {
        public ConditionCanUpdateManholeCoordinatesAltitudeInspection():base(EAccuracyHeight.Decimeter)
        {
        }
    }
}
