using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
     /// <summary>
     /// Intersects two infinite 2D lines.
     /// </summary>
     public interface ILine2DIntersector
    {
        /// <summary>
        /// Gets intersection position between two lines, defined by 2 points each
        /// </summary>
        /// <param name="aLine1">First line</param>
        /// <param name="aLine2">Second line</param>
        /// <returns>Intersection point of given lines. Coordinates are double.NaN if intersection does not exist.</returns>
        IPoint2D Intersect(ILine2D aLine1, ILine2D aLine2);
    }
}
