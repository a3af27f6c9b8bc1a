using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Describes an object which is able to sum up lengths of a given set of points (travel path length).
    /// </summary>
    public interface ILengthAdder
    {
        /// <summary>
        ///     Returns the full length of a trajectory given the trajectory points.
        /// </summary>
        /// <param name="aPositions">The points the trajecory is represented by.</param>
        /// <returns>The full length of the trajectory.</returns>
        double GetLength(IEnumerable<Point3D> aPositions);

        /// <summary>
        ///     Returns the full length of a trajectory given the trajectory points.
        /// </summary>
        /// <param name="aPositions">The points the trajecory is represented by.</param>
        /// <returns>The full length of the trajectory.</returns>
        double GetLength(IEnumerable<IPoint3D> aPositions);

        /// <summary>
        ///     Returns the full length of a trajectory given the trajectory points.
        /// </summary>
        /// <param name="aPositions">The points the trajecory is represented by.</param>
        /// <returns>The full length of the trajectory.</returns>
        double GetLength(IEnumerable<IPoint2D> aPositions);

        /// <summary>
        /// Returns the full length of a trajectory given the trajectory points while projecting all of the points to
        /// the base the first two points of the list lie in.
        /// </summary>
        /// <param name="aPositions">The points the trajecory is represented by.</param>
        /// <returns>The full length of the trajectory.</returns>
        double GetLengthParallel(IEnumerable<IPoint2D> aPositions);
    }
}
