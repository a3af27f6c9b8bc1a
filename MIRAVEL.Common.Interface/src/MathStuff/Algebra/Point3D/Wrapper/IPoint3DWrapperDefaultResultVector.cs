/*
 * Default results for X, Y and Z that a point wrapper can return.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperDefaultResultVector
    {
        double DefaultResultX { get; }
        double DefaultResultY { get; }
        double DefaultResultZ { get; }
    }
}
