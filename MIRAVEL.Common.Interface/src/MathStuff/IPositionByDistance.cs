using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Provides methods for calculating the position of a 3D - point in space depending on an abstract distance.
    /// </summary>
    /// <remarks>
    ///     This interface is specified for describing points in space. The distance "length" to the requested
    ///     position is a common way of calculating the position, but the exact calculation depends on specialized
    ///     implementations.
    /// </remarks>
    public interface IPositionByDistance
    {
        /// <summary>
        ///     Calculates the position in space given by a list of 3D - points and a distance to that points.
        /// </summary>
        /// <param name="aDistance">The distance of the requested position</param>
        /// <returns>The position in space in a 3D - coordinate system</returns>
        IPoint3D GetPositionAtDistance(IEnumerable<IPoint3D> aPoint3Ds, double aDistance);

        /// <summary>
        ///     Calculates the direction of the position in space given by a list of 3D - points and a distance to that points.
        ///     The result can be seen as tangent of the movement through the segment obtained by the given distance.
        /// </summary>
        /// <param name="aDistance">The distance of the requested position</param>
        /// <returns>The position in space in a 3D - coordinate system</returns>
        IVector3D GetDirectionAtDistance(IEnumerable<IPoint3D> aPoint3Ds, double aDistance);
    }
}
