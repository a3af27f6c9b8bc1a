/*
 * Computes where two infinite 2D lines, each given by two points, cross, returning a null point
 * for null or near-parallel lines. Example: (0,0)-(2,2) and (0,2)-(2,0) give den = -8 and x = y =
 * -8 / -8 = 1, so the result is (1,1).
 */
using System;
using System.Reactive;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line2DIntersector : ILine2DIntersector
    {
        private readonly IPoint2DFactory m_Point2DFactory;

        public Line2DIntersector(IPoint2DFactory aPoint2DFactory)
        {
            m_Point2DFactory = aPoint2DFactory;
        }

        public IPoint2D Intersect(ILine2D aLine1, ILine2D aLine2)
        {
            if (aLine1 == null)
            {
                throw new ArgumentNullException("aLine1");
            }

            if (aLine2 == null)
            {
                throw new ArgumentNullException("aLine2");
            }

            if (aLine1.IsNull || aLine2.IsNull)
            {
                return m_Point2DFactory.CreateNull();
            }

            double x1 = aLine1.First.X;
            double y1 = aLine1.First.Y;
            double x2 = aLine1.Second.X;
            double y2 = aLine1.Second.Y;

            double x3 = aLine2.First.X;
            double y3 = aLine2.First.Y;
            double x4 = aLine2.Second.X;
            double y4 = aLine2.Second.Y;

            // Determinant of the two direction vectors; it is zero when the lines are parallel or
            // coincident.
            double den = (x1 - x2) * (y3 - y4) - (y1 - y2) * (x3 - x4);

            // Below 1e-08 the lines are treated as parallel, avoiding a division by a tiny
            // denominator; the result may lie outside both point pairs, since the lines are
            // unbounded.
            if (Math.Abs(den) < 1e-08)
            {
                return m_Point2DFactory.CreateNull();
            }

            double x = ((x1 * y2 - y1 * x2) * (x3 - x4) - (x1 - x2) * (x3 * y4 - y3 * x4)) / den;
            double y = ((x1 * y2 - y1 * x2) * (y3 - y4) - (y1 - y2) * (x3 * y4 - y3 * x4)) / den;

            return m_Point2DFactory.Create(x, y);
        }
    }
}
