using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Provides capability of handling the nearest line segment - methods.
    /// </summary>
    public interface INearestSegment
    {
        /// <summary>
        /// State after the most recent distance query.
        /// </summary>
        ILineSegment3D NearestSegment { get; }
        /// <summary>
        /// Start point of the nearest segment.
        /// </summary>
        IPoint3D NearestSegmentPoint1 { get; }
        /// <summary>
        /// End point of the nearest segment.
        /// </summary>
        IPoint3D NearestSegmentPoint2 { get; }
        /// <summary>
        /// Index of the nearest segment within the polyline.
        /// </summary>
        int NearestSegmentId { get; }
    }
}
