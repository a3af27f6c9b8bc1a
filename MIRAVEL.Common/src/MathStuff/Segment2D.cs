/*
 * Holds the start and end points of a 2D segment. Both are set only by the constructor and are
 * stored as given, without null checks.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff
{
    public class Segment2D : ISegment2D
    {
        public Segment2D(IPoint2D aStartPoint, IPoint2D aEndPoint)
        {
            StartPoint = aStartPoint;
            EndPoint = aEndPoint;
        }

        #region Implementation of ISegment2D

        public IPoint2D StartPoint { get; }
        public IPoint2D EndPoint { get; }

        #endregion
    }
}
