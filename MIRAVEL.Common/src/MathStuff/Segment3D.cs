/*
 * Holds the start and end points of a 3D segment. The constructor stores both references as given,
 * and nothing can reassign them afterwards.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class Segment3D : ISegment3D
    {
        public Segment3D(IPoint3D aStartPoint, IPoint3D aEndPoint)
        {
            StartPoint = aStartPoint;
            EndPoint = aEndPoint;
        }

        #region Implementation of ISegment3D

        public IPoint3D StartPoint { get; }
        public IPoint3D EndPoint { get; }

        #endregion
    }
}
