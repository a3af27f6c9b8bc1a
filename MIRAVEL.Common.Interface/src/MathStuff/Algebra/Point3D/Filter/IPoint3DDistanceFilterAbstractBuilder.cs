/*
 * Declares building point filters from a comparison distance, in a normal or a reverse form, both
 * returning IPoint3DFilter.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Filter
{
    public interface IPoint3DDistanceFilterAbstractBuilder
    {
        IPoint3DFilter Create(double aCompareDistance);
        IPoint3DFilter CreateReverse(double aCompareDistance);
    }
}
