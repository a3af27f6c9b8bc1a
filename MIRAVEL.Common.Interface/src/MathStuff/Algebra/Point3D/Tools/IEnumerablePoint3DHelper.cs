/*
 * Wraps point sequences so Z reads as zero, either for every point or only where Z is NaN.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools
{
    public interface IEnumerablePoint3DHelper
    {
        IEnumerable<IPoint3D> CreateZZeroWrappedPoint3Ds(IEnumerable<IPoint3D> aPoint3Ds);
        IEnumerable<IPoint3D> CreateZZeroIfZIsNaNWrappedPoint3Ds(IEnumerable<IPoint3D> aPoint3Ds);
    }
}
