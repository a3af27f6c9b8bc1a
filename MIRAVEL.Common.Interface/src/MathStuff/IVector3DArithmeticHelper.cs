using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Vector arithmetic working on the interface vector type.
    /// </summary>
    public interface IVector3DArithmeticHelper
    {
        /// <summary>
        /// Length of the vector, e.g. (3,4,0) has length 5.
        /// </summary>
        double GetLength(IVector3D aVector);

        /// <summary>
        /// Squared length, e.g. (3,4,0) gives 25; this skips the square root when only comparing.
        /// </summary>
        double GetLengthSquared(IVector3D aVector);

        /// <summary>
        /// Returns a vector of length 1 in the same direction; a zero-length vector has no
        /// direction.
        /// </summary>
        IVector3D GetNormalized(IVector3D aVector);
        /// <summary>
        /// Unit vector pointing from the start point to the end point.
        /// </summary>
        IVector3D GetNormalized(IPoint3D aStartPoint, IPoint3D aEndPoint);

        /// <summary>
        /// Scales every component by the factor.
        /// </summary>
        IVector3D Multiply(IVector3D aVector, double aFactor);

        /// <summary>
        /// Multiplies the vector by the matrix and returns the result.
        /// </summary>
        IVector3D Multiply(Matrix3D aMatrix, IVector3D aVector);

        /// <summary>
        /// Returns the vector pointing the opposite way.
        /// </summary>
        IVector3D GetNegated(IVector3D aVector);

        /// <summary>
        /// Vector perpendicular to both inputs, e.g. X cross Y gives Z.
        /// </summary>
        IVector3D CrossProduct(IVector3D aVector1, IVector3D aVector2);
        /// <summary>
        /// Scalar product; it is 0 when the vectors are perpendicular.
        /// </summary>
        double DotProduct(IVector3D aVector1, IVector3D aVector2);
        /// <summary>
        /// The name reads start, end, so the result presumably points from start to end.
        /// </summary>
        IVector3D Substract(IPoint3D aStartPoint, IPoint3D aEndPoint);
        /// <summary>
        /// Like Substract, but uses X and Y only.
        /// </summary>
        IVector3D Substract2D(IPoint3D aStartPoint, IPoint3D aEndPoint);
        /// <summary>
        /// Changes the given vector in place, since there is no return value.
        /// </summary>
        void Transform(Matrix3D aMatrix, IVector3D aVector);

        /// <summary>
        /// Adds the vectors component by component.
        /// </summary>
        IVector3D AddVectors(IVector3D aVector1, IVector3D aVector2);
        /// <summary>
        /// Adds X and Y only.
        /// </summary>
        IVector3D AddVectors2D(IVector3D aVector1, IVector3D aVector2);


        /// <summary>
        /// Calculates the angle in the XY - plane from x - axis clockwise in radiant.
        /// </summary>
        double CalcAngleRadiantToXInXYPlaneClockwise(IVector3D aDirection);


        /// <summary>
        /// Calculates the angle in the XY - plane from x - axis counter-clockwise in radiant.
        /// </summary>
        double CalcAngleRadiantToXInXYPlaneCounterClockwise(IVector3D aDirection);
        /// <summary>
        /// Point where the line meets the plane; a line parallel to the plane has no single
        /// intersection.
        /// </summary>
        IPoint3D GetLinePlaneIntersectionPoint(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aLinePoint, IVector3D aLineDirection);


        /// <summary>
        /// Calculates a vector which points to 12 o´clock by turning the normal of the given vectors by 90 degree (direction of movemement neglected).
        /// </summary>
        IVector3D Calculate12OClockVector(IVector3D aVector);

        /// <summary>
        /// Substracts <paramref name="aVector2"/> from <paramref name="aVector1"/>.
        /// </summary>
        IVector3D Substract(IVector3D aVector1, IVector3D aVector2);
        /// <summary>
        /// Foot of the perpendicular from the point onto the plane.
        /// </summary>
        IPoint3D GetPointProjectionOnPlane(IPoint3D aPlanePoint, IVector3D aPlaneNormal, IPoint3D aPointToProject);
    }
}
