/*
 * Combines point distance and nearest-point lookup, and adds a DistanceOnLine value.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface IPoint3DDistanceOnLine : IPoint3DDistance, INearestPointOnLine
    {
        double DistanceOnLine { get; }
    }
}
