/*
 * Pairs a reference point with an ICondition<double>, yielding a condition on System.Drawing.Point
 * values.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPointDistanceFactory
    {
        ICondition<System.Drawing.Point> Create(System.Drawing.Point aPoint, ICondition<double> aCondition);
    }
}
