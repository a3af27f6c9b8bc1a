/*
 * Holds an axis-aligned rectangle as its four bounds and builds the four corner points from them
 * once, at construction. Both constructors go through Init, and the properties have private
 * setters, so the values cannot be changed from outside afterwards.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Geometry
{
    public class Rectangle : IRectangle
    {
        public Rectangle(IPoint2D aLeftDownPoint, IPoint2D aRightUpPoint)
        {
            // If either corner is null, Init is skipped: the bounds stay 0 and all four corner
            // properties stay null.
            if (aLeftDownPoint != null && aRightUpPoint != null)
            {
                Init(aLeftDownPoint.X, aLeftDownPoint.Y, aRightUpPoint.X, aRightUpPoint.Y);
            }
        }

        public Rectangle(double aMinX, double aMinY, double aMaxX, double aMaxY)
        {
            Init(aMinX, aMinY, aMaxX, aMaxY);
        }

        /// <summary>
        /// No ordering is enforced. A minimum larger than its maximum is stored as given, and the
        /// corners simply follow the values.
        /// </summary>
        private void Init(double aMinX, double aMinY, double aMaxX, double aMaxY)
        {
            MinX = aMinX;
            MinY = aMinY;
            MaxX = aMaxX;
            MaxY = aMaxY;

            LeftDownPoint = new Point2D(MinX, MinY);
            LeftUpPoint = new Point2D(MinX, MaxY);
            RightDownPoint = new Point2D(MaxX, MinY);
            RightUpPoint = new Point2D(MaxX, MaxY);
        }

        public IPoint2D LeftDownPoint { get; private set; }

        public IPoint2D LeftUpPoint { get; private set; }

        public IPoint2D RightDownPoint { get; private set; }

        public IPoint2D RightUpPoint { get; private set; }

        public double MinX { get; private set; }

        public double MaxX { get; private set; }

        public double MinY { get; private set; }

        public double MaxY { get; private set; }
    }
}
