/*
 * A position condition with a Decimeter base, the same as the IMU variant, checked through
 * BiggerEqual.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionCanUpdateManholeCoordinatesPositionInspection : ConditionAccuracyPositionLessEqual
    {
        public ConditionCanUpdateManholeCoordinatesPositionInspection():base(EAccuracyPosition.Decimeter)
        {
        }
    }
}
