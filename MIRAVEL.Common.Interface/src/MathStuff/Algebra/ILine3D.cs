/*
 * Declares a 3D line given by a point on it and a direction, which can also measure point
 * distances.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine3D : IPoint3DDistance, ICanBeNull
    {
        IPoint3D PointOnLine { get; }
        IVector3D Direction { get; }
    }
}
