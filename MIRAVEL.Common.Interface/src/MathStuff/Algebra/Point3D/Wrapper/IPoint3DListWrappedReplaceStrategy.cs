/*
 * Chooses the wrapper used to replace a point within a point list.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DListWrappedReplaceStrategy
    {
        IPoint3DWrapper GetWrappedPoint(IPoint3DList aPoints, IPoint3D aPointToBeWrapped);
    }
}
