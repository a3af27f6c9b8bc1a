using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents a 3D cylinder defined by its center bottom point and diameter.
    /// </summary>
    /// <remarks>
    /// The Cylinder struct provides properties to retrieve the center bottom point
    /// and the diameter of the cylinder. It serves as a lightweight representation
    /// for handling cylindrical 3D geometry in applications.
    /// This struct is immutable, ensuring that the values are fixed at the time of
    /// creation and remain unchanged during its lifetime.
    /// </remarks>
    public struct Cylinder
    {
        #region Properties

        /// <summary>
        /// A read-only auto-property, so it is set only in the constructor.
        /// </summary>
        public Point3D CenterBottomPoint { get; }

        public double Diameter { get; }

        #endregion

        /// <summary>
        /// The diameter is not checked; zero or negative values are stored as given.
        /// </summary>
        public Cylinder(Point3D aCenterBottomPoint, double aDiameter)
        {
            CenterBottomPoint = aCenterBottomPoint;
            Diameter = aDiameter;
        }
    }
}
