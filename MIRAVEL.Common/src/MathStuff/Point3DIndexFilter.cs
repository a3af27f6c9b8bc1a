/*
 * Base for filters that keep points of a point list by their position. A derived class builds an
 * integer condition, in the shown subclass from m_Index through ComparableConditionFactory, and
 * FilterPoints tests each zero-based position against it. The list builder and the condition
 * factory are each looked up in the container on first use and kept for the instance.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.MathStuff {

    public abstract class Point3DIndexFilter {

        protected readonly int m_Index;

        private IPoint3DListBuilder m_Point3DListBuilder;

        private IComparableConditionFactory m_ComparableConditionFactory;

        protected Point3DIndexFilter(int aIndex) {
            m_Index = aIndex;
        }

        protected IPoint3DList FilterPoints(IPoint3DList aPointList, ICondition<int> aIndexCondition) {
            var points = aPointList?.Points;
            // A null list, a null point sequence or a null condition yields null, not an empty
            // list.
            if (points == null || aIndexCondition == null) {
                return null;
            }
            var filteredPoints = new System.Collections.Generic.List<IPoint3D>();
            // The points are copied into a list so each one can be reached by its position; the
            // condition is checked on the index, not on the point, and kept points stay in their
            // original order.
            var pointList = System.Linq.Enumerable.ToList(points);
            for (var index = 0; index < pointList.Count; index++) {
                if (aIndexCondition.Check(index)) {
                    filteredPoints.Add(pointList[index]);
                }
            }
            return Point3DListBuilder.Create(filteredPoints);
        }

        private IPoint3DListBuilder Point3DListBuilder {
            get {
                return m_Point3DListBuilder ?? (m_Point3DListBuilder = ContainerProvider.Container.GetInstance<IPoint3DListBuilder>());
            }
        }

        protected IComparableConditionFactory ComparableConditionFactory {
            get {
                return m_ComparableConditionFactory ?? (m_ComparableConditionFactory = ContainerProvider.GetInstance<IComparableConditionFactory>());
            }
        }
    }
}
