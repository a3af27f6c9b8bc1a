/*
 * Holds the result of a closest-segment search: the two endpoints, an integer id, and a
 * LineSegment3D built from the same endpoints. Callers can measure distances against that segment
 * directly. All properties are read-only after construction.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class NearestSegment3D : INearestSegment
    {

        public NearestSegment3D(
            IPoint3D aNearestSegmentPoint1,
            IPoint3D aNearestSegmentPoint2,
            int aNearestSegmentId)
        {
            NearestSegmentPoint1 = aNearestSegmentPoint1;
            NearestSegmentPoint2 = aNearestSegmentPoint2;
            NearestSegmentId = aNearestSegmentId;
            // Built once from the same point references passed in; later changes to those point
            // objects are visible through the segment.
            NearestSegment = new LineSegment3D(aNearestSegmentPoint1, aNearestSegmentPoint2);
        }
        public ILineSegment3D NearestSegment { get; }
        public IPoint3D NearestSegmentPoint1 { get; }
        public IPoint3D NearestSegmentPoint2 { get; }
        public int NearestSegmentId { get; }
    }
}
