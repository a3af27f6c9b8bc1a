/*
 * Declares filtering a point list into a resulting IPoint3DList.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DFilter
    {
        IPoint3DList FilterPoints(IPoint3DList aPointList);
    }
}
