/*
 * Returns matrix builders that are writeable, or writeable only when not value-wrapped.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperConditionMatrixBuilderFactory
    {
        IPoint3DWrapperConditionMatrixBuilder CreateWriteable();
        IPoint3DWrapperConditionMatrixBuilder CreateWriteableIfNotValueWrapped();
    }
}
