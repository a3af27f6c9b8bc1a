using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Contains a method for calculating the corresponding segment index for an abstract distance-based point array.
    /// </summary>
    /// <remarks>
    ///     This method is specified to describe the distance of 3D - points in space. It is used for calculating
    ///     the corresponding segment index for a distance in the point array. The distance "length" to the wanted distance is
    ///     used in all cases,
    ///     but the calculation of it depends on the specialized implementation.
    /// </remarks>
    public interface IPointSegmentIndexByDistance
    {
        /// <summary>
        ///     Finds the index of the segment from <paramref name="aPoints" /> corresponding to the distance
        ///     <paramref name="aDistance" />.
        /// </summary>
        /// <param name="aPoints">The list of points that should be evaluated.</param>
        /// <param name="aDistance">The distance you need the segment index for.</param>
        int GetSegmentIndex(IEnumerable<IPoint3D> aPoints, double aDistance);
    }
}
