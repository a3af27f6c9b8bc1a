/*
 * Creates a wrapped counterpart of a given point list.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DListWrappedCreator
    {
        IPoint3DList Create(IPoint3DList aInputList);
    }
}
