namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface IPointOnTubeCalculationParams
    {
        /// <summary>
        /// The polyline used as the tube axis.
        /// </summary>
        IPolyLine PolylineAxisHeights { get; }
        /// <summary>
        /// Tube diameter; the wall lies half of it away from the axis.
        /// </summary>
        double Diameter { get; }
        /// <summary>
        /// The point that is mapped onto the tube wall.
        /// </summary>
        IPoint3D PointNearPolyline { get; }
        /// <summary>
        /// Angular position around the tube, read as a clock position.
        /// </summary>
        IAngle ClockPosition { get; }
        /// <summary>
        /// Flips the 12 o'clock reference on segments that run in Z.
        /// </summary>
        bool Invert12OClockVectorOfZSegment { get; }
        /// <summary>
        /// Chooses how the wall normal is found; see the enum below.
        /// </summary>
        EPointOnTubeCalculationStrategy CalcualtionStrategy { get; }
    }

    /// <summary>
    ///     Defines the strategy for calculating the normals of the boundaries of the tube.
    /// </summary>
    public enum EPointOnTubeCalculationStrategy
    {
        /// <summary>
        ///     Calculates the normals of the boundaries of the tube based upon the closest <see cref="ILineSegment3D"/> of the <see cref="IPoint3D"/>.
        /// </summary>
        SegmentToPointDirection,

        /// <summary>
        ///     Calculates the normals of the boundaries of the tube based upon the segment on a plane with same height of the <see cref="IPoint3D"/>.
        /// </summary>
        SameHeight,
        SegmentToPoint, SameHeigh
    }
}
