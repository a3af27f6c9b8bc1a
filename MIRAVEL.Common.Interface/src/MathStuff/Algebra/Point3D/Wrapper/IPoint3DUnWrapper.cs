/*
 * Recovers the underlying point from a possibly wrapped point.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DUnWrapper
    {
        IPoint3D UnWrap(IPoint3D aPoint);
    }
}
