/*
 * Builds 2D or 3D segments by passing the two points straight to the matching constructor. No
 * validation, ordering or copying of the points happens here.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff
{
    public class SegmentFactory : ISegmentFactory
    {
        #region Implementation of ISegmentFactory

        public ISegment2D Create2D(IPoint2D aStartPoint, IPoint2D aEndPoint)
        {
            return new Segment2D(aStartPoint, aEndPoint);
        }

        public ISegment3D Create3D(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            return new Segment3D(aStartPoint, aEndPoint);
        }

        #endregion
    }
}
