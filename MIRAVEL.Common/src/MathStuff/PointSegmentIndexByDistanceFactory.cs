/*
 * Each call creates a new PointSegmentIndexByDistance from the given condition and arithmetic
 * helper. Nothing is cached, so the builder gets a separate object every time.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff
{
    public class PointSegmentIndexByDistanceFactory : IPointSegmentIndexByDistanceFactory
    {
        #region IPointSegmentIndexByDistanceFactory Members

        public IPointSegmentIndexByDistance Create(
            ICondition<double> aConditionReturnsNegativeOne,
            IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            return new PointSegmentIndexByDistance(aConditionReturnsNegativeOne, aPoint3DArithmeticHelper);
        }

        #endregion
    }
}
