using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class Point2D : Interface.MathStuff.IPoint2D
    {
        public Point2D()
        {
        }

        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        #region IPoint2D Member

        public virtual double X { get; set; }
        public virtual double Y { get; set; }

        /// <summary>
        /// other must not be null.
        /// </summary>
        public double Distance(Interface.MathStuff.IPoint2D other)
        {
            return Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y));
        }

        /// <summary>
        /// Any IPoint2D with exactly equal coordinates is equal, including the read-only subclass.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Interface.MathStuff.IPoint2D))
            {
                return false;
            }
            else if (obj == this)
            {
                return true;
            }
            else
            {
                return (((Interface.MathStuff.IPoint2D)obj).X == X && ((Interface.MathStuff.IPoint2D)obj).Y == Y);
            }

        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }

        #endregion

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once RedundantOverriddenMember

        public override int GetHashCode()
        {
            // The hash code is built from the coordinates, matching the value comparison in Equals.
            // Zero is normalised so that 0.0 and -0.0, which compare equal, hash alike.
            double x = X == 0 ? 0.0 : X;
            double y = Y == 0 ? 0.0 : Y;
            unchecked
            {
                return (x.GetHashCode() * 397) ^ y.GetHashCode();
            }
        }
    }
}
