using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.Tools;
using System;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Is used to describe a boulean an exact point on the earth with two important factors:
    /// <br/>
    /// Synonyms: (Vertex)
    /// <param name="X">X - Koordinate for the point on map.</param>
    /// <param name="Y">Y - Koordinate for the point on map.</param>
    /// </summary> 
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Point2D : IPoint2D
    {
        /// <summary>
        /// Creates an instance of a point with position (0, 0)
        /// </summary>
        public Point2D()
            : this(0, 0)
        {
        }
        /// <summary>
        /// Creates an instance of a point with coordinates (aX, aY)
        /// </summary>
        /// <param name="aX">Value for the x-coordinate</param>
        /// <param name="aY">Value for the y-coordinate</param>
        public Point2D(double aX, double aY)
        {
            X = aX;
            Y = aY;
        }

        /// <summary>
        /// Gets the x-coordinate of the point.
        /// </summary>
        public double X
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the y-coordinate of the point.
        /// </summary>
        public double Y
        {
            get;
            set;
        }

        /// <summary>
        /// Is used to separate the one point to the other one with the right distance.
        /// </summary>
        /// <param name="aOther">Coordinates of the other 2D-Point for the distance measurement.</param>
        /// <returns>Distance between one point to the other</returns>
        public double Distance(IPoint2D aOther)
        {
            // Computed inline without the IMath proxy; for example (1,1) to (4,5) gives 5.
            return Math.Sqrt((X - aOther.X) * (X - aOther.X) + (Y - aOther.Y) * (Y - aOther.Y));
        }

        /// <summary>
        /// Compares this instance to a specified object and returns an indication
        /// of their relative values.
        /// </summary>
        /// <param name="aObj">
        /// A <c>object</c> or null.
        /// </param>
        /// <returns>
        /// true when <b>aObj</b> equalizes <c>Point2D</c> otherwise false.
        /// If aObj is a <c>Point2D</c> object (the same class), so the x- and
        /// the y-coordinates are compared.
        /// </returns>
        public override bool Equals(object aObj)
        {
            // Any IPoint2D counts, not only Point2D; a Point2DFromPointF with the same values is
            // equal too.
            if (!(aObj is IPoint2D))
            {
                return false;
            }

            if (aObj == (object)this)
            {
                return true;
            }

            // Equality is exact on doubles, and NaN never equals NaN, so a null point is never
            // equal to anything here.
            return (((IPoint2D)aObj).X == X) && (((IPoint2D)aObj).Y == Y);
        }

        /// <summary>
        /// Returns a string that represents the current point.
        /// </summary>
        /// <returns>
        /// The string is built up as follows:
        /// (x, y)
        /// </returns>
        public override string ToString()
        {
            // Uses the current culture, so the decimal separator depends on the machine.
            return "(" + X.ToString() + ", " + Y.ToString() + ")";
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>A hash code for the current Point.</returns>
        public override int GetHashCode()
        {
            // Built from the coordinates so that equal points hash alike.
            return (X.GetHashCode() * 397) ^ Y.GetHashCode();
        }

        /// <summary>
        /// Returns a copy of the point.
        /// </summary>
        /// <returns>a copy of the point.</returns>
        public virtual object Clone()
        {
            return new Point2D(X, Y);
        }

        /// <summary>
        /// Moves the point by the value given by the vector aMotion.
        /// </summary>
        /// <param name="aMotion">This is the vector that describes the move.</param>
        public void Translate(IVector2D aMotion)
        {
            // Unlike Point2DFromPointF, a null reference throws, while a null-object motion is
            // ignored.
            if (aMotion == null)
            {
                throw new ArgumentNullException("aMotion");
            }
            if(aMotion.IsNull == false)
            {
                X += aMotion.X;
                Y += aMotion.Y;
            }
        }

        /// <summary>
        /// Checks if an object is null.
        /// </summary>
        /// <returns>True if the Object is null and false if it has a value</returns>
        public bool IsNull
        {
            get { return false; }
        }
    }
}
