/*
 * Selects points with a greater-or-equal condition on the index stored by the Point3DIndexFilter
 * base. It hands the list and the condition to the base class's two-argument FilterPoints.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DGreaterOrEqualIndexFilter : Point3DIndexFilter, IPoint3DFilter
    {
        public Point3DGreaterOrEqualIndexFilter(int aIndex) : base(aIndex) { }
        public IPoint3DList FilterPoints(IPoint3DList aPointList)
        {
            ICondition<int> condition = ComparableConditionFactory.CreateGreaterEqual(m_Index);
            return FilterPoints(aPointList, condition);
        }

    }
}
