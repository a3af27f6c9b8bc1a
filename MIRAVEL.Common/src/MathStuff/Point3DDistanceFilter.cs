/*
 * Filters a point list by how far along the list each point lies. It sums the distances between
 * consecutive points and keeps each point whose running total passes the supplied condition. The
 * arithmetic helper and the list builder are fetched from the container on first use, so the
 * container must be set up before FilterPoints first runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DDistanceFilter : IPoint3DFilter
    {

        private readonly ICondition<double> m_SummedDistanceCondition;
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IPoint3DListBuilder m_Point3DListBuilder;
        
        public Point3DDistanceFilter(ICondition<double> aSummedDistanceCondition)
        {
            m_SummedDistanceCondition = aSummedDistanceCondition;
        }


        public IPoint3DList FilterPoints(IPoint3DList aPointList)
        {
            if (aPointList == null)
            {
                throw new ArgumentNullException("aPoints");
            }

            // Kept points stay in input order; the count passed here only sets the starting
            // capacity.
            IList<IPoint3D> lResultList = new List<IPoint3D>(aPointList.Points.Count());
            double lSummedDistances = 0d;
            IPoint3D lLastDistinctPoint = null;

            foreach (IPoint3D lPoint in aPointList.Points)
            {
                // The first point has no predecessor, so it is tested with a total of 0. Example:
                // points at x=0, 3 and 7 give totals 0, 3 and 7, and a condition of "at most 5"
                // keeps the first two.
                if (lLastDistinctPoint != null)
                {
                    lSummedDistances += Point3DArithmeticHelper.Distance(lLastDistinctPoint, lPoint);
                }

                if (m_SummedDistanceCondition.Check(lSummedDistances))
                {
                    lResultList.Add(lPoint);
                }

                // Null points are still tested and still add their distance above, but they never
                // become the reference for later distances.
                if (!lPoint.IsNull)
                {
                    lLastDistinctPoint = lPoint;
                }
            }

            return Point3DListBuilder.Create(lResultList);
        }


        /// <summary>
        /// Resolved once and cached, so later changes to the container do not reach this filter.
        /// </summary>
        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                if (m_Point3DArithmeticHelper == null)
                {
                    m_Point3DArithmeticHelper = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper>();
                }

                return m_Point3DArithmeticHelper;
            }
        }


        private IPoint3DListBuilder Point3DListBuilder
        {
            get
            {
                if (m_Point3DListBuilder == null)
                {
                    m_Point3DListBuilder = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DListBuilder>();
                }

                return m_Point3DListBuilder;
            }
        }
    }
}
