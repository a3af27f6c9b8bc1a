/*
 * Creates 2D points: plain Point2D values, copies of other points, the shared null point, and
 * wrappers around System.Drawing.PointF.
 */
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    public class Point2DFactory: IPoint2DFactory
    {
        public IPoint2D Create(double aX, double aY)
        {
            return new Point2D(aX, aY);
        }

        /// <summary>
        /// Returns null for null input and otherwise copies X and Y. Copying a Point2DNull
        /// therefore yields a Point2D of (NaN, NaN) whose IsNull is false.
        /// </summary>
        public IPoint2D Create(IPoint2D aPoint)
        {
            if(aPoint == null)
            {
                return null;
            }
            return new Point2D(aPoint.X, aPoint.Y);
        }

        public IPoint2D CreateNull()
        {
            return NullObject<IPoint2D, Point2DNull>.Instance;
        }

        public IPoint2DFromPointF Create(PointF aPoint)
        {
            return new Point2DFromPointF(aPoint);
        }

        public IList<IPoint2DFromPointF> CreateListIPoint2DFromPointF()
        {
            return new List<IPoint2DFromPointF>();
        }
    }
}
