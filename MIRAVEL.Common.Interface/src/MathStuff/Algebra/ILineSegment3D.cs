namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    ///<summary>
    /// Line segment in 3D space defined by two points with capabilities of measuring the distance, collision point etc
    ///</summary>
    public interface ILineSegment3D : IPoint3DDistance, ILine3DDistance, INearestPointOnLine
    {
        /// <summary>
        /// First point of the line segment
        /// </summary>
        IPoint3D P1 { get; set; }
        /// <summary>
        /// Second point of the line segment
        /// </summary>
        IPoint3D P2 { get; set; }
        ///<summary>
        /// Two parameter linear interpolation parameter of the point (p1 or p2) closest to the most recently calculated
        /// distance value
        ///</summary>
        double LastDistLambda { get; }

        /// <summary>
        ///     Represents the <see cref="IVector3D" /> in the direction of the segment.
        /// </summary>
        IVector3D Direction { get; }
    }
}
