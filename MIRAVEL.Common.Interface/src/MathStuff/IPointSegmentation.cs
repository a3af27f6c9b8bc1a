using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Provides implementations of segmenting (dividing) a collection of points into arbitrary segments.
    /// </summary>
    public interface IPointSegmentation
    {
        /// <summary>
        /// Gets/Sets the distance the first segment is null or 0.
        /// </summary>
        double InitialDist { get; set; }

        /// <summary>
        /// Returns the list that contains the distances of the segments.
        /// </summary>
        IList<double> SegmentDistances { get; set; }

        /// <summary>
        /// Separates the given list of points into segments and returns that segments as lists of points. 
        /// </summary>
        /// <param name="aPoints">The list of points of y.</param>
        IList<IList<IPoint3D>> GetSegments(IList<IPoint3D> aPoints);
    }
}
