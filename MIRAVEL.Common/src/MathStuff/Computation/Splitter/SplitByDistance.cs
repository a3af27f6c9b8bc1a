/*
 * Splits a list of positions into two lists using a running distance. The accumulator is reset,
 * then each position is fed to it in order. The value it returns is checked against a condition
 * built from aDistance: matching positions go to the first list and the rest to the second. The
 * accumulator and list factory are resolved lazily from the container and kept in fields. Running
 * state therefore lives on the instance, and concurrent calls on one instance would share it.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using MIRAVEL.Common.Interface.MathStuff.Computation.Splitter;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.MathStuff.Computation.Splitter
{
    public class SplitByDistance : ISplitByDistance
    {
        #region [Member Variables]
        /// <summary>
        /// Only this collaborator is injected; the other two are resolved on first use.
        /// </summary>
        private IComparableConditionAbstractFactory m_DistanceConditionFactory;
        private IPoint3DListFactory m_Point3DListFactory;
        private IDistanceAccumulator m_DistanceAccumulator;
        #endregion

        #region [Constructors]
        public SplitByDistance(IComparableConditionAbstractFactory aDistanceConditionFactory)
        {
            m_DistanceConditionFactory = aDistanceConditionFactory;
        }
        #endregion

        #region [Interface ISplitByDistance]
        public IEnumerable<IPoint3DList> Split(IPoint3DList aPositions, double aDistance)
        {
            // Without the reset, distance accumulated in an earlier call would carry into this one
            // and shift where the split happens.
            DistanceAccumulator.Reset();

            // Both lists get the full count as size, because either may end up holding every
            // position.
            var trackedList = Point3DListFactory.Create(aPositions.Points.Count());
            var untrackedList = Point3DListFactory.Create(aPositions.Points.Count());

            // A new condition is created per call, so each call can use its own threshold.
            var distanceCondition = m_DistanceConditionFactory.Create(aDistance);

            foreach(var position in aPositions.Points)
            {
                // The accumulated value depends on every earlier position, so the order of Points
                // decides which list a position lands in.
                var distance = DistanceAccumulator.AccumulateDistance(position);
                if(distanceCondition.Check(distance))
                {
                    trackedList.Add(position);
                }
                else
                {
                    untrackedList.Add(position);
                }
            }

            // Exactly two lists are returned, the matching one first; either may be empty.
            return new List<IPoint3DList>() { trackedList , untrackedList};
        }
        #endregion

        #region [Private Properties]
        /// <summary>
        /// The list factory comes from the global container on first access and is cached
        /// afterwards.
        /// </summary>
        private IPoint3DListFactory Point3DListFactory 
        {
            get
            {
                if(m_Point3DListFactory is null)
                {
                    m_Point3DListFactory = ContainerProvider.Container.GetInstance<IPoint3DListFactory>();
                }
                return m_Point3DListFactory;
            }
        }

        /// <summary>
        /// Same lazy lookup for the accumulator; the cached instance keeps its state between calls
        /// until Split resets it.
        /// </summary>
        private IDistanceAccumulator DistanceAccumulator
        {
            get
            {
                if (m_DistanceAccumulator is null)
                {
                    m_DistanceAccumulator = ContainerProvider.Container.GetInstance<IDistanceAccumulator>();
                }
                return m_DistanceAccumulator;
            }
        }
        #endregion
    }
}
