/*
 * Creates Rectangle instances from an existing rectangle, from two corners or from four bounds.
 * The copy overload reads only the left-down and right-up corners. A null rectangle passes two
 * null corners, which gives a rectangle with zero bounds and null corners.
 */
using System.Runtime.CompilerServices;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry;

namespace MIRAVEL.Common.MathStuff.Geometry
{
    public class RectangleFactory : IRectangleFactory
    {
        public IRectangle Create(IRectangle aRectangle)
        {
            return Create(aRectangle?.LeftDownPoint,
                          aRectangle?.RightUpPoint);
        }

        public IRectangle Create(IPoint2D aLeftDownPoint, IPoint2D aRightUpPoint)
        {
            return new Rectangle(aLeftDownPoint, aRightUpPoint);
        }

        public IRectangle Create(double aMinX, double aMinY, double aMaxX, double aMaxY)
        {
            return new Rectangle(aMinX, aMinY, aMaxX, aMaxY);
        }
    }
}
