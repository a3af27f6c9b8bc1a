/*
 * Cuts a polyline into pieces at a list of distances measured along it, inserting an interpolated
 * point at each cut so that consecutive pieces share that point. GetSegments first drops
 * near-duplicate consecutive points, then takes each sorted distinct distance in turn. For each
 * one it calls Iterate, which walks the remaining points from the previous cut and records the cut
 * point in shared fields. GetSegments then splits the list there and continues with the rest. This
 * state lives on the instance, so one object must not run two segmentations at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff
{
    public class PointSegmentation : IPointSegmentation
    {
        /// <summary>
        /// Distances below this are skipped, and the first point is taken to lie at this distance.
        /// </summary>
        public double InitialDist { get; set; }

        private IList<double> m_SegmentDistances;

        public IList<double> SegmentDistances
        {
            get
            {
                if (m_SegmentDistances == null)
                {
                    m_SegmentDistances = new List<double>();
                }
                return m_SegmentDistances;
            }
            set { m_SegmentDistances = value; }
        }

        private IList<double> m_SortedSegmentDistances;
        private IList<IPoint3D> m_Points;
        private double m_CurrentDistance;
        private double m_PrevDistance;
        private int m_CurrentIndex;
        private IPoint3D m_InterpolatedPoint;
        private const double MIN_POINT_DIST = 1e-8;

        /// <summary>
        /// Example: points (0,0,0) and (10,0,0), InitialDist 0 and distances {4} give
        /// [(0,0,0),(4,0,0)] and [(4,0,0),(10,0,0)].
        /// </summary>
        public IList<IList<IPoint3D>> GetSegments(IList<IPoint3D> aPoints)
        {
            SetupPoints(aPoints);

            IList<IList<IPoint3D>> result = new List<IList<IPoint3D>>();

            if (m_Points == null || m_Points.Count == 0)
            {
                return result;
            }

            // A single point is returned as a copy of the caller's list, so any near-duplicates
            // that SetupPoints dropped reappear here.
            if (m_Points.Count == 1)
            {
                result.Add(new List<IPoint3D>(aPoints));
                return result;
            }
            
            SetSortedDistances();
            m_CurrentDistance = InitialDist;
            m_PrevDistance = InitialDist;
            m_CurrentIndex = 0;
            double startoffset = InitialDist;
			
            foreach(double dist in SortedSegmentDistances)
            {
                if (dist < InitialDist)
                {
                    continue;
                }

                // Each call starts counting from the previous cut distance, matching the remaining
                // list, which now begins at the previous cut point.
                int idx = Iterate(dist, m_Points, startoffset);
                startoffset = dist;

                // Iterate returns the point count when the distance lies beyond the remaining
                // line, and because distances are sorted, no later distance can be reached either.
                if (idx >= m_Points.Count)
                {
					break;
                }
				
				int toCut = idx - 1;

                if (toCut >= 0)
                {
					// A cut strictly inside segment pt1 keeps points 0..pt1. A cut exactly on
					// point pt1 keeps 0..pt1-1, so the interpolated copy of that point is not
					// added next to it.
					if(dist - m_PrevDistance > 0.0)
					{
						toCut++;
					}

                    IList<IPoint3D> segs = m_Points.ToList().GetRange(0, toCut);
                    // Empty when the cut falls on the first remaining point, for example at a
                    // distance equal to InitialDist; the list is then left unsplit.
                    if (segs.Count != 0)
                    {
                        m_Points = m_Points.ToList().GetRange(idx, m_Points.Count - idx);
                        if(m_InterpolatedPoint != null)
                        {
                            segs.Add(m_InterpolatedPoint);
                            m_Points.Insert(0, m_InterpolatedPoint);
                        }

                        result.Add(segs);
                    }
                }
            }
			
			// Whatever lies after the last cut, or the whole line if no cut applied, becomes the
			// final piece.
			int remaining = m_Points.Count;
			
			if(remaining > 0)
			{
				result.Add(m_Points);
			}
			
			return result;
        }

        private void SetSortedDistances()
        {
            // Sorting plus Distinct means a repeated distance cuts only once.
            SortedSegmentDistances = SegmentDistances.ToList().OrderBy(x => x).Distinct().ToList();            
        }

        private void SetupPoints(IList<IPoint3D> aPoints)
        {
            // Each point is compared with the last kept point, not with the previous input point,
            // and is kept only if it lies more than MIN_POINT_DIST away.
            m_Points = new List<IPoint3D>(aPoints.Count);

            if(aPoints.Count > 0)
            {
                m_Points.Add(aPoints[0]);
            }
            for (int i = 1; i < aPoints.Count; i++)
            {
                Vector3D dist = new Vector3D(aPoints[i].X - m_Points.Last().X,
                                             aPoints[i].Y - m_Points.Last().Y,
                                             aPoints[i].Z - m_Points.Last().Z);

                if (dist.Length > MIN_POINT_DIST)
                {
                    m_Points.Add(aPoints[i]);
                }
            }
        }

        private int Iterate(double aDistance, IList<IPoint3D> aPointList, double aStartOffset)
        {
            int result = 0;
            bool searchedPointFound = false;
            m_CurrentDistance = aStartOffset;
            m_InterpolatedPoint = null;

            // Walks m_Points rather than aPointList and sets m_PrevDistance and
            // m_InterpolatedPoint, which GetSegments reads after the call.
            for (int pt1 = 0; pt1 + 1 < m_Points.Count; pt1++)
            {
                result = pt1;
                m_PrevDistance = m_CurrentDistance;

                Vector3D lLine = new Vector3D(
                    m_Points[pt1].X - m_Points[pt1 + 1].X,
                    m_Points[pt1].Y - m_Points[pt1 + 1].Y,
                    m_Points[pt1].Z - m_Points[pt1 + 1].Z);

                double dist = lLine.Length;
                m_CurrentDistance += dist;
                m_CurrentIndex++;

                // Segments shorter than MIN_POINT_DIST still add their length but are never used
                // for a cut.
                if (dist < MIN_POINT_DIST)
                {
                    continue;
                }

                // Because the test is >, a distance equal to a segment's end is found on the next
                // segment with an offset of zero.
                if (m_CurrentDistance > aDistance)
                {
                    lLine.Negate();
					// The line vector was built from pt1+1 to pt1, so it is negated to point
					// forward; the cut lies aDistance minus m_PrevDistance along that unit
					// direction from pt1.
					m_InterpolatedPoint = new Point3DDouble(new Point3D(m_Points[pt1].X, m_Points[pt1].Y, m_Points[pt1].Z) + (aDistance - m_PrevDistance) * lLine / lLine.Length);
                    searchedPointFound = true;
                    break;
                }
            }

            // Not found means the distance lies beyond the end, which yields the point count after
            // the +1 below.
            if (!searchedPointFound)
            {
                result = aPointList.Count - 1;
            }

            return result + 1;
        }

        private IList<double> SortedSegmentDistances
        {
            get
            {
                if (m_SortedSegmentDistances == null)
                {
                    m_SortedSegmentDistances = new List<double>();
                }
                return m_SortedSegmentDistances;
            }
            set { m_SortedSegmentDistances = value; }
        }
    }
}
