/*
 * Tests a 2D point by its distance from a fixed reference point. Both points are lifted to 3D
 * through the converter. The 3D condition factory then builds a distance condition around the
 * reference, is handed the caller's condition on doubles, and checks the argument. Nothing is
 * cached, so every Check converts both points and builds a new distance condition.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System;

namespace MIRAVEL.Common.Rule.Condition.Point
{
    using Point = System.Drawing.Point;

    public class ConditionPointDistance : ICondition<Point>
    {
        private readonly Point m_Point_1;
        private readonly ICondition<double> m_DistanceCompareCondition;
        private readonly IPointConverter m_PointConverter;
        private static void CheckParamIsNull(object aDistanceCompareCondition, String aParamName)
        {
            if (aDistanceCompareCondition == null)
                throw new ArgumentNullException(aParamName);
        }
        private readonly IConditionPoint3DFactory m_ConditionPoint3DFactory;

        /// <summary>
        /// The fields are assigned before the checks. Even so, a null compare condition, converter
        /// or factory makes the constructor throw ArgumentNullException naming that parameter, so
        /// no instance is returned. The point is a struct and needs no check.
        /// </summary>
        public ConditionPointDistance(Point aPoint, ICondition<double> aDistanceCompareCondition, IPointConverter aPointConverter, IConditionPoint3DFactory aConditionPoint3DFactory)
        {
            this.m_Point_1 = aPoint;
            this.m_DistanceCompareCondition = aDistanceCompareCondition;
            this.m_PointConverter = aPointConverter;
            this.m_ConditionPoint3DFactory = aConditionPoint3DFactory;

            CheckParamIsNull(aDistanceCompareCondition, "aDistanceCompareCondition");
            CheckParamIsNull(aPointConverter, "aPointConverter");
            CheckParamIsNull(aConditionPoint3DFactory, "aConditionPoint3DFactory");
        }

        #region ICondition<Point> Members

        public bool Check(Point aPoint)
        {
            IPoint3D p0 = this.m_PointConverter.ConvertToIPoint3D(this.m_Point_1);
            IPoint3D p1 = this.m_PointConverter.ConvertToIPoint3D(aPoint);

            return this.m_ConditionPoint3DFactory.CreateDistanceCondition(p0, this.m_DistanceCompareCondition).Check(p1);
        }
        #endregion

    }
}
