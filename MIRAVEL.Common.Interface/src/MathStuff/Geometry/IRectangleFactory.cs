/*
 * Creates rectangles from another rectangle, from two opposite corners, or from extents. Note that
 * the extents come in the order MinX, MinY, MaxX, MaxY.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry
{
    public interface IRectangleFactory
    {
        IRectangle Create(IRectangle aRectangle);
        IRectangle Create(IPoint2D aLeftDownPoint, IPoint2D aRightUpPoint);
        IRectangle Create(double aMinX, double aMinY, double aMaxX, double aMaxY);
    }
}
