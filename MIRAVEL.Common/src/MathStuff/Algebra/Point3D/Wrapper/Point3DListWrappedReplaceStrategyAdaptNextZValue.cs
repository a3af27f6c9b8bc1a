/*
 * Wraps one point of a point list through the wrapper factory after finding that point in the list
 * and looking for a neighbour that satisfies m_Condition. The nearest valid point before it is
 * preferred, and the nearest valid point after it is the fallback. The neighbour's Z is read into
 * a local. The returned wrapper is created by m_WrapperFactory from the point alone.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DListWrappedReplaceStrategyAdaptNextZValue : IPoint3DListWrappedReplaceStrategy
    {
        /// <summary>
        /// Builds the wrapper that GetWrappedPoint returns.
        /// </summary>
        private IPoint3DWrapperFactory m_WrapperFactory;
        /// <summary>
        /// Decides which list points count as valid neighbours in GetPrevValidPoint and
        /// GetNextValidPoint.
        /// </summary>
        private ICondition<IPoint3D> m_Condition;

        public IPoint3DWrapper GetWrappedPoint(IPoint3DList aPoints, IPoint3D aPointToBeWrapped)
        {
            // Materialises the points into an indexed list so both neighbour scans can walk
            // outward from the match position.
            IList<IPoint3D> pointList = aPoints.Points.ToList();
            IPoint3D pointToAdaptZ = null;
            for (int i = 0; i < pointList.Count; i++)
            {
                // Compares by reference, since == on interface types is not overloadable; an equal
                // but distinct point is never matched.
                if (pointList[i] == aPointToBeWrapped)
                {
                    // Example: for [A, B, P, C], with A and B failing m_Condition and C passing,
                    // the backward scan finds nothing and the forward scan returns C.
                    pointToAdaptZ = GetPrevValidPoint(pointList, i);
                    if (pointToAdaptZ == null)
                    {
                        pointToAdaptZ = GetNextValidPoint(pointList, i);
                    }
                }
                // Stops at the first occurrence that yields a neighbour; if an earlier occurrence
                // found none, a later duplicate reference is still tried.
                if (pointToAdaptZ != null)
                {
                    break;
                }
            }

            if (pointToAdaptZ != null)
            {
                double adaptedZValue = pointToAdaptZ.Z;
            }

            IPoint3DWrapper returnPoint = m_WrapperFactory.CreateWrap(aPointToBeWrapped);

            return returnPoint;
        }

        #region implementaion
        /// <summary>
        /// Scans from aIndex + 1 to the end and returns null when no point passes; for the last
        /// index the loop does not run.
        /// </summary>
        private IPoint3D GetNextValidPoint(IList<IPoint3D> aPointList, int aIndex)
        {
            for (int i = aIndex + 1; i < aPointList.Count; i++)
            {
                if (m_Condition.Check(aPointList[i]))
                {
                    return aPointList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Scans from aIndex - 1 down to 0 and returns null when no point passes; for index 0 the
        /// loop does not run.
        /// </summary>
        private IPoint3D GetPrevValidPoint(IList<IPoint3D> aPointList, int aIndex)
        {
            for (int i = aIndex - 1; i >= 0; i--)
            {
                if (m_Condition.Check(aPointList[i]))
                {
                    return aPointList[i];
                }
            }
            return null;
        }
        #endregion
    }
}
