/*
 * Creates ConditionPointDistance instances that pair a Point and a condition on doubles with a
 * point converter and a 3D condition factory. Both collaborators are injected once, checked for
 * null in the constructor, and passed unchanged into every created condition.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.Point;
using System;
using Unity;

namespace MIRAVEL.Common.Rule.Condition.Point
{
    using Point = System.Drawing.Point;

    public class ConditionPointDistanceFactory : IConditionPointDistanceFactory
    {
        private readonly IPointConverter m_PointConverter;
        private readonly IConditionPoint3DFactory m_ConditionPoint3DFactory;
        public ConditionPointDistanceFactory(
            [Dependency] IPointConverter aPointConverter, 
            [Dependency] IConditionPoint3DFactory aConditionPoint3DFactory
            )
        {
            this.m_PointConverter = aPointConverter;
            this.m_ConditionPoint3DFactory = aConditionPoint3DFactory;

            // A null dependency throws ArgumentNullException carrying the parameter name, so
            // construction ends there.
            CheckParamIsNull(aPointConverter, "aPointConverter");
            CheckParamIsNull(aConditionPoint3DFactory, "aConditionPoint3DFactory");
        }

        private static void CheckParamIsNull(object aParam, String aParamName)
        {
            if (aParam == null)
                throw new ArgumentNullException(aParamName);
        }

        #region IConditionPointDistanceFactory Members

        /// <summary>
        /// The converter and 3D factory are shared by every condition this factory creates.
        /// </summary>
        public ICondition<Point> Create(Point aPoint, ICondition<double> aCondition)
        {
            // Nothing is validated at this step: aPoint is a value type, and aCondition is
            // forwarded without a null check.
            return new ConditionPointDistance(aPoint, aCondition, this.m_PointConverter, this.m_ConditionPoint3DFactory);
        }

        #endregion
    }
}
