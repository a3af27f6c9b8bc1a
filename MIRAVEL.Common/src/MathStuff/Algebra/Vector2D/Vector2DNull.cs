/*
 * Null object for IVector2D: IsNull is true, both components read as NaN, and assignments are
 * ignored.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;

namespace MIRAVEL.Common.MathStuff.Algebra.Vector2D
{
    public class Vector2DNull : IVector2D
    {
        public bool IsNull
        {
            get { return true; }
        }

        public double X
        {
            get { return double.NaN; }
            // The setter discards the value, so X stays NaN after any assignment.
            set { }
        }

        public double Y
        {
            get { return double.NaN; }
            set { }
        }
    }
}
