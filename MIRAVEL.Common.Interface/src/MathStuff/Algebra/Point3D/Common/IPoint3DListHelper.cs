/*
 * Declares a validity check over a point list; aCheckZVlaue defaults to false.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPoint3DListHelper
    {
        bool AreAllPointsValid(IPoint3DList aPointList, bool aCheckZVlaue = false);
    }
}
