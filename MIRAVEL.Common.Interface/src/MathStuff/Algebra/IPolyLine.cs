using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describes an object which intends an ordered sequence of <see cref="IPoint3D"/>s as a polyline, and can perform operations on itselft like finding the nearest point.
    /// </summary>
    public interface IPolyLine : IPoint3DDistanceOnLine, IPoint2DDistance, INearestSegment
    {
        /// <summary>
        /// The ordered polyline points; segment indices refer to positions in this list.
        /// </summary>
        IList<IPoint3D> PointList3D { get; }
    }
}
