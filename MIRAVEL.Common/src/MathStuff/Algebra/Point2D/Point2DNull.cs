using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Null object: reads give NaN, writes and Translate do nothing, and IsNull is always true.
    /// </summary>
    public class Point2DNull : IPoint2D
    {
        /// <summary>
        /// Checks if an object is null.
        /// </summary>
        /// <returns>True if the Object is null and false if it has a value</returns>
        public bool IsNull
        {
            get { return true; }
        }

        public double X
        {
            get { return double.NaN; }
            set { }
        }

        public double Y
        {
            get { return double.NaN; }
            set { }
        }

        /// <summary>
        /// Returns a copy of the point.
        /// </summary>
        /// <returns>a copy of the point.</returns>
        public IPoint2D ClonePoint2D()
        {
            // Unlike CreateNull, this makes a new instance instead of returning the shared one.
            return new Point2DNull();
        }

        /// <summary>
        /// Is used to separate the one point to the other one with the right distance.
        /// </summary>
        /// <param name="aOther">coordinates of the other 2D-Point for the distance measurement.</param>
        /// <returns>is used to separate the one point to the other one with the right distance.</returns>
        public double Distance(IPoint2D aOther)
        {
            // Always NaN, whatever aOther is.
            return double.NaN;
        }

        public void Translate(Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion)
        {
        }

        public object Clone()
        {
            return ClonePoint2D();
        }
    }
}
