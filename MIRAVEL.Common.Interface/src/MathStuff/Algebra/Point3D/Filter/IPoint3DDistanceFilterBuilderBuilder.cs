/*
 * Declares obtaining a distance-filter builder; the one variant offered is
 * CreateDistanceLessEqual.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Filter
{
    public interface IPoint3DDistanceFilterBuilderBuilder
    {
        IPoint3DDistanceFilterAbstractBuilder CreateDistanceLessEqual();
    }
}
