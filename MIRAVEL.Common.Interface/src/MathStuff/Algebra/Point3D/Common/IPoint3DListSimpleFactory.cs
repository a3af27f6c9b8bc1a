/*
 * Declares creating an IPoint3DList, either with default settings or with a given capacity.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPoint3DListSimpleFactory
    {
        IPoint3DList Create();
        IPoint3DList Create(int aCapacity);
    }
}
