/*
 * Keeps 2D points grouped by lateral-unit component and indexed by an integer ID that Add hands
 * out. Three dictionaries hold the same data in two shapes: ID to component, ID to point, and
 * component to a list of points. Add and RemovePoint update all three together, and each lookup by
 * ID checks both ID maps. The nearest-point searches only accept points within
 * MaxDistForSelection, so callers get -1 when nothing is close enough.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Measurement.Interface.Manager;

namespace MIRAVEL.Measurement.Manager
{
    [ComVisible(false)]
    public class Point2DManager : IPoint2DManager
    {

        /// <summary>
        /// Search radius for the closest-point lookups; a point farther away than this is never
        /// selected.
        /// </summary>
        private double m_MaxSelectionDist = 10;
        private readonly Dictionary<int, ELateralUnitComponent> m_IDsToLists = new Dictionary<int, ELateralUnitComponent>();
        private readonly Dictionary<int, Interface.MathStuff.IPoint2D> m_IDsToPoints = new Dictionary<int, Interface.MathStuff.IPoint2D>();
        private readonly Dictionary<ELateralUnitComponent, IList<Interface.MathStuff.IPoint2D>> m_Points = new Dictionary<ELateralUnitComponent, IList<Interface.MathStuff.IPoint2D>>();
        /// <summary>
        /// Next ID to hand out. It starts at 0 and grows by one per Add, and removed IDs are not
        /// reused until Reset.
        /// </summary>
        private int m_CurrentID;
        /// <summary>
        /// Total across all components, kept in step with the ID maps by Add and RemovePoint.
        /// </summary>
        private int m_NumPoints;

        /// <summary>
        /// The same point object may be added more than once; it gets a new ID each time.
        /// </summary>
        public int Add(ELateralUnitComponent type, Interface.MathStuff.IPoint2D point)
        {
            if (!m_Points.ContainsKey(type))
            {
                m_Points.Add(type, new List<Interface.MathStuff.IPoint2D>());
            }

            m_Points[type].Add(point);

            m_IDsToLists.Add(m_CurrentID, type);
            m_IDsToPoints.Add(m_CurrentID, point);
            m_NumPoints++;

            // Returns the ID before incrementing, so the first point gets 0 and the second gets 1.
            return m_CurrentID++;
        }

        public int GetNumPoints()
        {
            return m_NumPoints;
        }

        public int GetNumPoints(ELateralUnitComponent type)
        {
            return !m_Points.ContainsKey(type) ? 0 : m_Points[type].Count;
        }

        public bool GetPoint(int id, out ELateralUnitComponent type, out Interface.MathStuff.IPoint2D point)
        {
            type = ELateralUnitComponent.Unknown;
            point = null;
            if (!m_IDsToPoints.ContainsKey(id) || !m_IDsToLists.ContainsKey(id))
            {
                return false;
            }

            type = m_IDsToLists[id];
            point = m_IDsToPoints[id];
            return true;
        }

        public IList<Interface.MathStuff.IPoint2D> GetPoints(ELateralUnitComponent type)
        {
            // An unknown component yields a fresh empty list that is not stored; a known one
            // returns the stored list itself.
            return !m_Points.ContainsKey(type) ? new List<Interface.MathStuff.IPoint2D>() : m_Points[type];
        }

        public IDictionary<ELateralUnitComponent, IList<Interface.MathStuff.IPoint2D>> GetAllPoints()
        {
            // Returns the internal dictionary rather than a copy, so changes made by the caller
            // alter the manager's state.
            return m_Points;
        }

        public bool RemovePoint(int id)
        {
            if (!m_IDsToLists.ContainsKey(id) || !m_IDsToPoints.ContainsKey(id))
            {
                return false;
            }

            var type = m_IDsToLists[id];
            var point = m_IDsToPoints[id];

            m_NumPoints--;
            m_IDsToLists.Remove(id);
            m_IDsToPoints.Remove(id);

            // List.Remove goes by the point's Equals, so among value-equal points the first
            // matching entry in the list is the one removed.
            return (m_Points[type].Remove(point));
        }

        public bool RemoveClosestPoint(Interface.MathStuff.IPoint2D point)
        {
            var id = GetClosestPointID(point);
            // When no point lies within the selection radius the ID is -1, which RemovePoint
            // rejects with false.
            return RemovePoint(id);
        }

        public void Reset()
        {
            m_NumPoints = 0;
            m_CurrentID = 0;
            m_IDsToLists.Clear();
            m_IDsToPoints.Clear();
            m_Points.Clear();
        }

        public double MaxDistForSelection
        {
            get { return m_MaxSelectionDist; }
            set { m_MaxSelectionDist = value; }
        }

        public int GetClosestPointID(Interface.MathStuff.IPoint2D point)
        {
            var retVal = -1;
            // Starting from the radius means only points at or inside it can win, and each hit
            // shrinks the limit to its own distance.
            var minDist = MaxDistForSelection;

            // ReSharper disable once ForCanBeConvertedToForeach
            foreach (var id in m_IDsToPoints)
            {
                var dist = id.Value.Distance(point);
                // Equal distances are not skipped, so on a tie the point enumerated later wins.
                // For example, with a radius of 10, a point at 4 beats one at 7, and a later point
                // also at 4 replaces it.
                if (dist > minDist) continue;
                retVal = id.Key;
                minDist = dist;
            }

            return retVal;
        }

        public int GetClosestPointID(Interface.MathStuff.IPoint2D point, ELateralUnitComponent type)
        {
            var retVal = -1;

            // A component that was never added returns -1 at once. One whose points were all
            // removed still has an empty list and simply finds nothing.
            if (!m_Points.ContainsKey(type))
            {
                return retVal;
            }

            var minDist = MaxDistForSelection;

            foreach (var candidate in m_IDsToPoints)
            {
                if (m_IDsToLists[candidate.Key] != type) continue;
                var dist = candidate.Value.Distance(point);
                if (dist > minDist) continue;
                // Only points of this type are considered.
                retVal = candidate.Key;
                minDist = dist;
            }

            return retVal;
        }

        public void Clear(ELateralUnitComponent type)
        {
            // IDs are collected first because removing entries from m_IDsToLists while enumerating
            // it would throw.
            IList<int> deletePoints = new List<int>();
            // ReSharper disable once ForCanBeConvertedToForeach
            foreach (var id in m_IDsToLists)
            {
                if (id.Value == type)
                {
                    deletePoints.Add(id.Key);
                }
            }

            foreach (var idToDelete in deletePoints)
            {
                RemovePoint(idToDelete);
            }
        }



    }
}
