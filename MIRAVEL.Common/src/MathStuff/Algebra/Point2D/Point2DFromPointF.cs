/*
 * Adapts a System.Drawing.PointF to IPoint2DFromPointF and exposes its float coordinates as
 * doubles. Reads widen float to double, while writes through X, Y and Translate narrow double to
 * float. The wrapped struct stays reachable through the PointF property.
 */
using System;
using System.Drawing;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    public class Point2DFromPointF: IPoint2DFromPointF
    {
        private PointF m_Point;

        public PointF PointF
        {
            get
            {
                return m_Point;
            }
            set
            {
                m_Point = value;
            }
        }
        public Point2DFromPointF(PointF aPoint)
        {
            this.PointF = aPoint;
        }
        public double X
        {
            get
            {
                return m_Point.X;
            }
            set
            {
                // The assignment goes to the field's own X, not to a copy returned by the PointF
                // property. The value is rounded to float, so 0.1 reads back as about 0.100000001.
                m_Point.X = Convert.ToSingle(value);
            }
        }
        public double Y
        {
            get
            {
                return m_Point.Y;
            }
            set
            {
                m_Point.Y = Convert.ToSingle(value);
            }
        }
        public bool IsNull
        {
            get
            {
                return false;
            }
        }
        public void Translate(IVector2D aMotion)
        {
            // A null vector or a null-object vector leaves the point unchanged instead of
            // throwing.
            if (aMotion == null || aMotion.IsNull)
            {
                return;
            }
            X += aMotion.X;
            Y += aMotion.Y;
        }
        public object Clone()
        {
            return new Point2DFromPointF(m_Point);
        }
    }
}
