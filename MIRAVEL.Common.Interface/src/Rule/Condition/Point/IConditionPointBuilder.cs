/*
 * Builds a condition on System.Drawing.Point values from a reference point and an integer maximum
 * distance.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPointBuilder
    {
        ICondition<System.Drawing.Point> BuildLessEqual(System.Drawing.Point aPoint, int aMaxDistance);
    }
}
