using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describes an object which stores information about a point in three - dimensional space mapped to its likely place on the surface of a tube.
    /// </summary>
    /// <remarks>
    /// See <see cref="IPointOnPolylineCalculator.CalcPointOnTube(IPointOnTubeCalculationParams)"/>.
    /// </remarks>
    public interface IPointOnTubeResult : ICanBeNull
    {
        /// <summary>
        /// The computed point on the tube wall.
        /// </summary>
        IPoint3D PointOnTube { get; }
        /// <summary>
        /// The matching point on the axis segment.
        /// </summary>
        IPoint3D PointOnAxisSegment { get; }
        /// <summary>
        /// The axis segment used for the calculation.
        /// </summary>
        INearestSegment Segment { get; }
        /// <summary>
        /// Direction from the axis point to the wall point.
        /// </summary>
        IVector3D SegmentToPointOnTubeDirection { get; }
    }
}
