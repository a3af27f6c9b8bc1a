/*
 * Answers questions about axis-aligned rectangles: area, center, aspect ratio, point containment,
 * crossing by a segment, and the joint extent of several rectangles. Area, center and ratio share
 * GetRectangleData, which reads the bounds from the left-up and right-down corners and returns
 * null for missing, NaN or inverted bounds; each caller then falls back to 0 or null. The segment
 * test turns the rectangle into four edge lines, intersects each with the segment's line, and
 * keeps a hit only if it lies strictly inside both. Point, line and intersection services are
 * fetched lazily from the container and reused.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Geometry
{
    public class RectangleHelper : IRectangleHelper
    {
        private IPoint2DFactory m_Point2DFactory;

        private ILine2DFactory m_LineFactory;
        private ILine2DIntersector m_LineIntersector;

        /// <summary>
        /// Resolved on first access and cached in the backing field, so later calls get the same
        /// instance.
        /// </summary>
        private IPoint2DFactory Point2DFactory => m_Point2DFactory ?? (m_Point2DFactory = ContainerProvider.GetInstance<IPoint2DFactory>());
        private ILine2DFactory LineFactory => m_LineFactory ?? (m_LineFactory = ContainerProvider.GetInstance<ILine2DFactory>());
        private ILine2DIntersector LineIntersector => m_LineIntersector ?? (m_LineIntersector = ContainerProvider.GetInstance<ILine2DIntersector>());

        public double CalculateArea(IRectangle aRectangle)
        {
            RectangleData rectangleData = GetRectangleData(aRectangle);

            if (rectangleData == null)
            {
                return 0;
            }

            // Example: left-up (1,5) and right-down (4,2) give lengths 3 and 3, so the area is 9.
            return System.Math.Abs(rectangleData.LengthX * rectangleData.LengthY);
        }

        public IPoint2D GetCenter(IRectangle aRectangle)
        {
            RectangleData rectangleData = GetRectangleData(aRectangle);

            if (rectangleData == null)
            {
                return null;
            }

            // With the same corners, the center is (1 + 1.5, 2 + 1.5) = (2.5, 3.5).
            var xMiddle = rectangleData.Xmin + 0.5 * rectangleData.LengthX;
            var yMiddle = rectangleData.Ymin + 0.5 * rectangleData.LengthY;

            return Point2DFactory.Create(xMiddle, yMiddle);
        }

        public double GetHeightToWidthRatio(IRectangle aRectangle)
        {
            RectangleData rectangleData = GetRectangleData(aRectangle);

            if (rectangleData == null)
            {
                return 0;
            }

            // GetRectangleData guarantees LengthX is not negative, so this only catches widths
            // near zero and returns 0 instead of dividing by them.
            if (rectangleData.LengthX < 1e-10)
            {
                return 0;
            }

            return rectangleData.LengthY / rectangleData.LengthX;
        }

        private bool IsAnyNaN(params double[] aNumbers)
        {
            foreach (double number in aNumbers)
            {
                if (double.IsNaN(number))
                {
                    return true;
                }
            }

            return false;
        }

        private RectangleData GetRectangleData(IRectangle aRectangle)
        {
            // Only the left-up and right-down corners are read. The Min/Max properties and the
            // other two corners are ignored here.
            if (aRectangle?.LeftUpPoint == null || aRectangle.RightDownPoint == null)
            {
                return null;
            }

            // Rectangle bounds //
            var xMax = aRectangle.RightDownPoint.X;
            var xMin = aRectangle.LeftUpPoint.X;
            var yMax = aRectangle.LeftUpPoint.Y;
            var yMin = aRectangle.RightDownPoint.Y;

            if (IsAnyNaN(xMax, xMin, yMax, yMin))
            {
                return null;
            }

            // Inverted bounds are treated like missing data, so callers never see negative
            // lengths.
            if (xMin > xMax || yMin > yMax)
            {
                return null;
            }

            var lengthX = xMax - xMin;
            var lengthY = yMax - yMin;

            return new RectangleData()
            {
                Xmax = xMax,
                Xmin = xMin,
                Ymax = yMax,
                Ymin = yMin,
                LengthX = lengthX,
                LengthY = lengthY
            };
        }

        public bool IsPointInRectangle(IRectangle aRectangle, IObject2DDouble aPoint)
        {
            if (aPoint == null)
            {
                return false;
            }

            return IsPointInRectangle(aRectangle, aPoint.X, aPoint.Y);
        }

        /// <summary>
        /// Repeats the GetRectangleData checks inline. Any null, NaN or inverted input gives false
        /// rather than an exception.
        /// </summary>
        public bool IsPointInRectangle(IRectangle aRectangle, double aX, double aY)
        {
            if (aRectangle == null)
            {
                return false;
            }

            if (aRectangle.LeftUpPoint == null || aRectangle.RightDownPoint == null)
            {
                return false;
            }

            if (IsAnyNaN(aX, aY))
            {
                return false;
            }

            // Rectangle bounds //
            var xMax = aRectangle.RightDownPoint.X;
            var xMin = aRectangle.LeftUpPoint.X;
            var yMax = aRectangle.LeftUpPoint.Y;
            var yMin = aRectangle.RightDownPoint.Y;

            if (IsAnyNaN(xMax, xMin, yMin, yMax))
            {
                return false;
            }

            if (xMin > xMax || yMin > yMax)
            {
                return false;
            }

            // Edges count as inside: for x bounds 0 to 4, the point (4, 1) is inside.
            return aX >= xMin && aX <= xMax && aY >= yMin && aY <= yMax;
        }

        /// <summary>
        /// Builds one line per edge from the corner properties, in this order: left-up to right-up,
        /// left-down to right-down, left-up to left-down, and right-up to right-down. A rectangle
        /// with null corners passes those nulls to the line factory.
        /// </summary>
        public IList<ILine2D> ConvertToLines(IRectangle aRectangle)
        {
            if (aRectangle == null)
            {
                return null;
            }

            var leftLine = LineFactory.Create(aRectangle.LeftUpPoint, aRectangle.RightUpPoint);
            var rightLine = LineFactory.Create(aRectangle.LeftDownPoint, aRectangle.RightDownPoint);
            var topLine = LineFactory.Create(aRectangle.LeftUpPoint, aRectangle.LeftDownPoint);
            var bottomLine = LineFactory.Create(aRectangle.RightUpPoint, aRectangle.RightDownPoint);

            return new List<ILine2D>
            {
                leftLine,
                rightLine,
                topLine,
                bottomLine
            };
        }

        public bool IsSegmentIntersecting(IRectangle aRectangle, ISegment2D aSegment)
        {
            if (aSegment == null || aRectangle == null)
            {
                return false;
            }

            IList<ILine2D> rectangleLines = ConvertToLines(aRectangle);

            ILine2D segmentLine = LineFactory.Create(aSegment.StartPoint, aSegment.EndPoint);

            foreach (ILine2D rectangleLine in rectangleLines)
            {
                // The intersector works on the lines through the points, so a hit must then be
                // checked against both finite segments.
                IPoint2D intersectPoint = LineIntersector.Intersect(segmentLine, rectangleLine);

                // A null or null-flagged point means this pair gives no usable intersection, and
                // the next edge is tried.
                if (intersectPoint == null || intersectPoint.IsNull)
                {
                    continue;
                }

                // Because the endpoint test is strict, a segment that only touches an edge with
                // its own end, or passes exactly through a rectangle corner, is not reported. A
                // segment lying wholly inside the rectangle also returns false, since it crosses
                // no edge.
                if (!IsPointInsideLineSegment(intersectPoint, segmentLine))
                {
                    continue;
                }

                if (!IsPointInsideLineSegment(intersectPoint, rectangleLine))
                {
                    continue;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Valid rectangles widen running bounds that start at the extreme doubles; null or invalid
        /// entries are skipped. Example: (0,0)-(2,1) and (1,-1)-(3,0.5) give (0,-1)-(3,1). If no
        /// entry is valid, the result is built from the untouched start values, with MinX at
        /// double.MaxValue and MaxX at double.MinValue.
        /// </summary>
        public IRectangle GetCombinedExtent(IList<IRectangle> aRectangles)
        {
            if (aRectangles == null || !aRectangles.Any())
            {
                return null;
            }

            var xMin = double.MaxValue;
            var xMax = double.MinValue;
            var yMin = double.MaxValue;
            var yMax = double.MinValue;

            foreach (IRectangle rectangle in aRectangles)
            {
                if (!IsRectangeValid(rectangle))
                {
                    continue;
                }

                if (rectangle.MinX < xMin)
                {
                    xMin = rectangle.MinX;
                }

                if (rectangle.MaxX > xMax)
                {
                    xMax = rectangle.MaxX;
                }

                if (rectangle.MinY < yMin)
                {
                    yMin = rectangle.MinY;
                }

                if (rectangle.MaxY > yMax)
                {
                    yMax = rectangle.MaxY;
                }
            }

            return RectangleFactory.Create(xMin, yMin, xMax, yMax);
        }

        private bool IsRectangeValid(IRectangle aRectangle)
        {
            var result = false;

            // Valid means not null and not inverted on either axis, so a zero-width or zero-height
            // rectangle is valid. NaN bounds fail both comparisons and are rejected.
            if (aRectangle != null && aRectangle.MinX <= aRectangle.MaxX && aRectangle.MinY <= aRectangle.MaxY)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// For a point on the line, the vectors to the two end points face opposite ways exactly
        /// when the point lies strictly between them, which makes their dot product negative.
        /// Example: with ends (0,0) and (4,0), point (1,0) gives (1,0)·(-3,0) = -3, so it is
        /// inside. Point (5,0) gives 5, so it is outside. An end point itself gives 0, also
        /// outside.
        /// </summary>
        private bool IsPointInsideLineSegment(IPoint2D aPoint, ILine2D aLine)
        {
            var a = aPoint.X - aLine.First.X;
            var b = aPoint.Y - aLine.First.Y;
            var c = aPoint.X - aLine.Second.X;
            var d = aPoint.Y - aLine.Second.Y;

            System.Windows.Vector v1 = new System.Windows.Vector(a, b);
            System.Windows.Vector v2 = new System.Windows.Vector(c, d);

            return v1 * v2 < 0;
        }

        /// <summary>
        /// Unlike the lazy services above, this factory is resolved from the container when the
        /// helper is constructed.
        /// </summary>
        private IRectangleFactory RectangleFactory { get; } = ContainerProvider.GetInstance<IRectangleFactory>();

        /// <summary>
        /// Bounds and side lengths computed once by GetRectangleData. The lengths are never
        /// negative.
        /// </summary>
        private class RectangleData
        {
            public double Xmax { get; set; }
            public double Xmin { get; set; }
            public double Ymax { get; set; }
            public double Ymin { get; set; }
            public double LengthX { get; set; }
            public double LengthY { get; set; }
        }
    }
}
