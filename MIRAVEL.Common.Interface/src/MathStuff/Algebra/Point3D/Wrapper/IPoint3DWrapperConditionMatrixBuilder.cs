/*
 * Builds preset condition matrices: identity, Z always set to a value, or Z set only when it is
 * not a real number.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperConditionMatrixBuilder
    {
        IPoint3DWrapperConditionMatrix CreateIdentity();
        IPoint3DWrapperConditionMatrix CreateZToValueIfZIsNoRealNumber();
        IPoint3DWrapperConditionMatrix CreateZToValue();
    }
}
