/*
 * Builds IPointSegmentIndexByDistance objects by handing a distance condition, passed as
 * aConditionReturnsNegativeOne, and a point arithmetic helper to an injected factory. Unity
 * supplies the factory, the condition factory and the helper through the constructor's Dependency
 * attributes. The two public methods differ only at a distance of exactly zero: less-or-equal
 * counts it, while less does not.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using Unity;

namespace MIRAVEL.Common.MathStuff
{
    public class PointSegmentIndexByDistanceBuilder : IPointSegmentIndexByDistanceBuilder
    {
        private readonly IPointSegmentIndexByDistanceFactory m_PointSegmentIndexFactory;
        private readonly IComparableConditionFactory m_ComparableConditionFactory;
        private readonly IPoint3DArithmeticHelper m_Point3DHelper;

        public PointSegmentIndexByDistanceBuilder(
            [Dependency] IPointSegmentIndexByDistanceFactory aPointSegmentIndexFactory,
            [Dependency] IComparableConditionFactory aComparableConditionFactory,
            [Dependency] IPoint3DArithmeticHelper aPoint3DHelper)
        {
            m_PointSegmentIndexFactory = aPointSegmentIndexFactory;
            m_ComparableConditionFactory = aComparableConditionFactory;
            m_Point3DHelper = aPoint3DHelper;
        }

        public IPointSegmentIndexByDistance CreateLessEqualZeroToIndexNegativeOne()
        {
            // A distance of 0.0 or below satisfies this condition, so both 0.0 and -0.5 do.
            return CreatePointSegmentIndexByDistance(m_ComparableConditionFactory.CreateLessEqual(0.0));
        }

        public IPointSegmentIndexByDistance CreateLessZeroToIndexNegativeOne()
        {
            // The condition is strictly below 0.0, so a distance of exactly 0.0 fails it while
            // -0.5 still satisfies it.
            return CreatePointSegmentIndexByDistance(m_ComparableConditionFactory.CreateLess(0.0));
        }

        /// <summary>
        /// Both public methods share this helper, so every result gets the same injected
        /// m_Point3DHelper instance.
        /// </summary>
        private IPointSegmentIndexByDistance CreatePointSegmentIndexByDistance(MIRAVEL.Common.Interface.Rule.Condition.ICondition<double> aConditionReturnsNegativeOne )
        {
            return m_PointSegmentIndexFactory.Create(aConditionReturnsNegativeOne, m_Point3DHelper);
        }
    }
}
