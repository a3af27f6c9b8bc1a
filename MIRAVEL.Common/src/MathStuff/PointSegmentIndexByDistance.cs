/*
 * Finds the index of the point that starts the polyline segment containing a given distance from
 * the first point. It walks the points in order and sums the lengths between consecutive points.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff
{
    public class PointSegmentIndexByDistance : IPointSegmentIndexByDistance
    {
        private readonly ICondition<double> m_ConditionReturnsNegativeOne;
        private readonly IPoint3DArithmeticHelper m_Point3DArithmeticHelper;

        public PointSegmentIndexByDistance(ICondition<double> aConditionReturnsNegativeOne, IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            m_ConditionReturnsNegativeOne = aConditionReturnsNegativeOne;
            m_Point3DArithmeticHelper = aPoint3DArithmeticHelper;
        }

        public int GetSegmentIndex(IEnumerable<IPoint3D> aPoints, double aDistance)
        {
            // Stays -1 when the condition matches the distance, when the sequence is empty, or
            // when the distance is below 0, because the first point already has a total of 0.
            int resultPointIndex = -1;

            if (m_ConditionReturnsNegativeOne.Check(aDistance))
            {
                return resultPointIndex;
            }

            double summedDistances = 0d;
            IPoint3D lastDistinctPoint = null;

            foreach (IPoint3D currentPoint in aPoints)
            {
                double thisPointDifference = 0d;

                if (lastDistinctPoint != null)
                {
                    thisPointDifference = m_Point3DArithmeticHelper.Distance(lastDistinctPoint, currentPoint);
                }

                summedDistances += thisPointDifference;

                // Example: points spaced 2 then 3 apart give totals 0, 2 and 5. A distance of 3
                // stops at the third point and returns 1, a distance of 5 meets the equality below
                // and returns 2, and a distance past the end returns the last index.
                if (summedDistances > aDistance)
                {
                    break;
                }

                if(summedDistances == aDistance)
                {
                    resultPointIndex++;
                    break;
                }

                resultPointIndex++;

                lastDistinctPoint = currentPoint;
            }

            return resultPointIndex;
        }
    }
}
