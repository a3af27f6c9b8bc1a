/*
 * Keeps the points whose zero-based position passes a less-or-equal condition built from the index
 * given at construction.
 */
using MIRAVEL.Common.Interface.MathStuff;
using Rule = MIRAVEL.Common.Interface.Rule;

namespace MIRAVEL.Common.MathStuff {
    public class Point3DLessOrEqualIndexFilter : Point3DIndexFilter, IPoint3DFilter {

        public Point3DLessOrEqualIndexFilter(int aIndex) : base(aIndex) {
        }

        public IPoint3DList FilterPoints(IPoint3DList aPointList) {
            // A new condition object is built on every call from the stored index.
            var lastIndexCheck = ComparableConditionFactory.CreateLessEqual(m_Index);
            return FilterPoints(aPointList, lastIndexCheck);
        }
    }
}
