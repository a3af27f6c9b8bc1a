/*
 * Declares wrapping either a plain IPoint3D or an ID-bearing point into an IPoint3DWrapper.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DWrapperFactory
    {
        IPoint3DWrapper CreateWrap(IPoint3D aPoint);
        IPoint3DWrapper CreateWrap(IPoint3DWithPointID aPoint);
    }
}
