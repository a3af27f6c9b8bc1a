/*
 * Builds a condition on a System.Drawing.Point from an integer limit by chaining two injected
 * factories. The comparable factory turns the limit into a less-or-equal condition on doubles, and
 * the point-distance factory pairs that condition with the reference point to give an
 * ICondition<Point>. The builder keeps no state beyond the two factories.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.Point;
using System;
using Unity;

namespace MIRAVEL.Common.Rule.Condition.Point
{
    using Point = System.Drawing.Point;

    public class ConditionPointBuilder : IConditionPointBuilder
    {
        private readonly IComparableConditionFactory m_ComparableConditionFactory;
        private readonly IConditionPointDistanceFactory m_ConditionPointDistanceFactory;
 
        public ConditionPointBuilder(
            [Dependency] IComparableConditionFactory aComparableConditionFactory, 
            [Dependency] IConditionPointDistanceFactory aConditionPointDistanceFactory
            )
        {
            this.m_ComparableConditionFactory = aComparableConditionFactory;
            this.m_ConditionPointDistanceFactory = aConditionPointDistanceFactory;

            // The checks run after the fields are set, but a throw here ends construction, so no
            // builder with a null factory is ever returned.
            CheckParamIsNull(aComparableConditionFactory, "aComparableConditionFactory");
            CheckParamIsNull(aConditionPointDistanceFactory, "aConditionPointDistanceFactory");
        }

        private static void CheckParamIsNull(object aParam, String aParamName)
        {
            if (aParam == null)
                throw new ArgumentNullException(aParamName);
        }

        #region IConditionPointBuilder Members

        /// <summary>
        /// The int limit is widened to double. The bound is inclusive, so a point exactly
        /// aMaxDistance away passes.
        /// </summary>
        public ICondition<Point> BuildLessEqual(Point aPoint, int aMaxDistance)
        {
            // Example: aMaxDistance 5 becomes 5.0 before CreateLessEqual, and the cast from int is
            // exact for every int value.
            ICondition<double> maxDistanceCondition = this.m_ComparableConditionFactory.CreateLessEqual((double)aMaxDistance);

            return this.m_ConditionPointDistanceFactory.Create(aPoint, maxDistanceCondition);
        }

        #endregion
 
    }
}
