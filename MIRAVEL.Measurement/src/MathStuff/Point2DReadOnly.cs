/*
 * A point whose coordinates are fixed at construction. Both setters throw NotSupportedException,
 * while Equals, hashing and Distance come unchanged from Point2D.
 */
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class Point2DReadOnly : Point2D
    {
        public Point2DReadOnly(double xValue, double yValue)
        {
            // Goes through base so that Point2D's own setter runs; assigning X here would reach
            // the throwing override.
            base.X = xValue;
            base.Y = yValue;
        }

        public override double X
        {
            get
            {
                return base.X;
            }
            set
            {
                throw new NotSupportedException("This property is read-only.");
            }
        }

        public override double Y
        {
            get
            {
                return base.Y;
            }
            set
            {
                throw new NotSupportedException("This property is read-only.");
            }
        }
    }
}
