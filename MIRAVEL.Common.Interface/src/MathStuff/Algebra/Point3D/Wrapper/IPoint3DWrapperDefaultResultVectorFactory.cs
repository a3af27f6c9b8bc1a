/*
 * Creates default result vectors from one value, from three separate axis values, or from an
 * existing point.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperDefaultResultVectorFactory
    {
        IPoint3DWrapperDefaultResultVector Create(double aValue);
        IPoint3DWrapperDefaultResultVector Create(double aValueX, double aValueY, double aValueZ);
        IPoint3DWrapperDefaultResultVector Create(IPoint3D aPoint3D);
    }
}
