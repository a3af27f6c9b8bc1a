/*
 * Mutable 2D vector whose IsNull is always false, in contrast to the null object Vector2DNull.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;

namespace MIRAVEL.Common.MathStuff.Algebra.Vector2D
{
    /// <summary>
    /// Representation of a vektor of 2D
    /// </summary>
    public class Vector2D : IVector2D
    {
        public Vector2D(double aX, double aY)
        {
            X = aX;
            Y = aY;
        }

        public bool IsNull
        {
            get { return false; }
        }

        public double X { get; set; }
        public double Y { get; set; }
    }
}
