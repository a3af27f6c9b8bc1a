using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Helper class for geometric calculations with <see cref="IPoint3D"/>.
    /// </summary>
    public interface IPoint3DArithmeticHelper
    {
        /// <summary>
        /// Foot of the perpendicular from the point onto the line, using X and Y only.
        /// </summary>
        IPoint3D CalculatePerpendicularPoint2D(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint);
        /// <summary>
        /// Foot of the perpendicular in full 3D; for line (0,0,0)+t(1,0,0) and point (2,3,4) the
        /// foot is (2,0,0).
        /// </summary>
        IPoint3D CalculatePerpendicularPoint(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetPerpedicularPoint);

        /// <summary>
        /// Distance from the point to the line measured in the XY plane, with Z ignored.
        /// </summary>
        double CalculatePointDistance2DToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance);
        /// <summary>
        /// Same 2D distance, with the line taken from the space vector's start position and
        /// direction.
        /// </summary>
        double CalculatePointDistance2DToLine(ISpaceVector3D aSpaceVector, IPoint3D aPointToGetDistance);

        /// <summary>
        /// Full 3D distance from the point to the line; for line (0,0,0)+t(1,0,0) and point (2,3,4)
        /// it is 5.
        /// </summary>
        double CalculatePointDistanceToLine(IVector3D aDirectionVec, IPoint3D aPointOnLine, IPoint3D aPointToGetDistance);

        /// <summary>
        ///     Calculates the distance between two points in 3D space
        /// </summary>
        /// <param name="aPoint1">First point</param>
        /// <param name="aPoint2">Second point</param>
        /// <returns>The euclidean distance between all three dimensions</returns>
        double Distance(IPoint3D aPoint1, IPoint3D aPoint2);

        /// <summary>
        ///     Calculates the distance between two points in 3D space only when all three dimensions are just considered
        ///     the first two
        /// </summary>
        /// <param name="aPoint1">First point</param>
        /// <param name="aPoint2">Second point</param>
        /// <returns>
        ///     The euclidean distance between the first two dimensions only, meaning the Z component is not considered in the
        ///     calculation
        /// </returns>
        double Distance2D(IPoint3D aPoint1, IPoint3D aPoint2);

        /// <summary>
        ///     Calculates the quadratic distance between two points in 3D space
        /// </summary>
        /// <param name="aPoint1">First point ins space</param>
        /// <param name="aPoint2">Second point in space</param>
        /// <returns>The distance between the two points um more than the euclidean distance</returns>
        double QuadraticDistance(IPoint3D aPoint1, IPoint3D aPoint2);

        /// <summary>
        ///     Calculates the quadratic distance between two points using the first two dimensios only
        /// </summary>
        /// <param name="aPoint1">First point ins space</param>
        /// <param name="aPoint2">Second point in space</param>
        /// <returns>
        ///     The distance between the first two dimensions of the two points um more than the euclidean distance, the Z
        ///     component is not considered
        /// </returns>
        double QuadraticDistance2D(IPoint3D aPoint1, IPoint3D aPoint2);

        /// <summary>
        ///     Adds a vector to a point o transform the point
        /// </summary>
        /// <param name="aPoint">The point to be manipulated</param>
        /// <param name="aVector">The vector holding the components used for manipulation</param>
        /// <returns>The modified point</returns>
        IPoint3D AddVectorComponents(IPoint3D aPoint, IVector3D aVector);

        /// <summary>
        /// Adds every vector in turn to the point; an empty sequence adds nothing.
        /// </summary>
        IPoint3D AddVectorComponents(IPoint3D aPoint, IEnumerable<IVector3D> aVectors);

        /// <summary>
        /// Vector from the first point to the second, e.g. (1,1,0) to (4,5,0) gives (3,4,0).
        /// </summary>
        IVector3D GetDirection(IPoint3D aPointFrom, IPoint3D aPointTo);

        /// <summary>
        /// Applies the matrix to the given point, changing its coordinates in place since there is
        /// no return value.
        /// </summary>
        void Transform(IPoint3D aPoint, System.Windows.Media.Media3D.Matrix3D aMatrix);

        /// <summary>
        /// Returns true, if the given <see cref="IPoint3D"/> is between the two given other <see cref="IPoint3D"/>s in 2D space.
        /// </summary>
        /// <param name="aPoint">The <see cref="IPoint3D"/> to check, if it's between the other 2 given <see cref="IPoint3D"/>s.</param>
        /// <param name="aStartPoint">The point where the check should start.</param>
        /// <param name="aEndPoint">The point where the check should end.</param>
        /// <param name="aDirection">The direction (forward or backward) of the check. If omitted, the direction is calculated automatically, by using <paramref name="aStartPoint"/> and <paramref name="aEndPoint"/>.</param>
        bool IsPointBetweenPoints2D(IPoint3D aPoint, IPoint3D aStartPoint, IPoint3D aEndPoint, IVector3D aDirection = null);

        /// <summary>
        /// Returns true, if the given <see cref="IPoint3D"/> is between the two given other <see cref="IPoint3D"/>s in 3D space.
        /// </summary>
        /// <param name="aPoint">The <see cref="IPoint3D"/> to check, if it's between the other 2 given <see cref="IPoint3D"/>s.</param>
        /// <param name="aStartPoint">The point where the check should start.</param>
        /// <param name="aEndPoint">The point where the check should end.</param>
        /// <param name="aDirection">The direction (forward or backward) of the check. If omitted, the direction is calculated automatically, by using <paramref name="aStartPoint"/> and <paramref name="aEndPoint"/>.</param>
        bool IsPointBetweenPoints3D(IPoint3D aPoint, IPoint3D aStartPoint, IPoint3D aEndPoint, IVector3D aDirection = null);
    }
}
