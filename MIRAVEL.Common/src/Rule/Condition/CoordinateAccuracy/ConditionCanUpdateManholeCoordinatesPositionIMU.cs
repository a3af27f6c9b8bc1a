/*
 * A position condition with a Decimeter base, which passes accuracies the comparer ranks at or
 * above Decimeter.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule.Condition.CoordinateAccuracy
{
    public class ConditionCanUpdateManholeCoordinatesPositionIMU : ConditionAccuracyPositionLessEqual
    {
        public ConditionCanUpdateManholeCoordinatesPositionIMU():base(EAccuracyPosition.Decimeter)
        {
        }
    }
}
