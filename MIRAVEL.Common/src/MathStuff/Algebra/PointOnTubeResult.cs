/*
 * Two implementations of the point-on-tube result: a null object and one that carries data.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class PointOnTubeResultNull : IPointOnTubeResult
    {
        /// <summary>
        /// Returns the instance kept by NullObject for this type; CpPointOnPolylineCalculator falls
        /// back to it.
        /// </summary>
        public static IPointOnTubeResult Instance
        {
            get { return NullObject<IPointOnTubeResult, PointOnTubeResultNull>.Instance; }
        }

        public bool IsNull
        {
            get { return true; }
        }

        /// <summary>
        /// These get-only properties are never assigned, so on the null object all four read as
        /// null.
        /// </summary>
        public IPoint3D PointOnTube { get; }
        public IPoint3D PointOnAxisSegment { get; }
        public INearestSegment Segment { get; }
        public IVector3D SegmentToPointOnTubeDirection { get; }
    }

    public class PointOnTubeResult : IPointOnTubeResult
    {
        /// <summary>
        /// Stores the four values once; they cannot be changed afterward, and IsNull is always
        /// false.
        /// </summary>
        public PointOnTubeResult(IPoint3D aPointOnTube, IPoint3D aPointOnSegment, INearestSegment aSegment, IVector3D aSegmentToPointOnTubeDirection)
        {
            PointOnTube = aPointOnTube;
            PointOnAxisSegment = aPointOnSegment;
            Segment = aSegment;
            SegmentToPointOnTubeDirection = aSegmentToPointOnTubeDirection;
        }

        public IPoint3D PointOnTube { get; }
        public IPoint3D PointOnAxisSegment { get; }
        public INearestSegment Segment { get; }
        public IVector3D SegmentToPointOnTubeDirection { get; }
        public bool IsNull
        {
            get { return false; }
        }
    }
}
