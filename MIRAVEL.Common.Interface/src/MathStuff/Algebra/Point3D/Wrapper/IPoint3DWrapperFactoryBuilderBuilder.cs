/*
 * Returns wrapper factory builders that are writeable, or writeable only when not value-wrapped.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperFactoryBuilderBuilder
    {
        IPoint3DWrapperFactoryBuilder CreateWriteable();
        IPoint3DWrapperFactoryBuilder CreateWriteableIfNotValueWrapped();
    }
}
