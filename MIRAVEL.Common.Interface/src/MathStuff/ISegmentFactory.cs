using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes an object which provides <see cref="ISegment2D"/> and <see cref="ISegment3D"/> objects.
    /// </summary>
    public interface ISegmentFactory
    {
        /// <summary>
        /// Returns an instance of <see cref="ISegment2D"/>.
        /// </summary>
        /// <param name="aStartPoint">First point of <see cref="ISegment2D"/>.</param>
        /// <param name="aEndPoint">Second point of <see cref="ISegment2D"/>.</param>
        ISegment2D Create2D(IPoint2D aStartPoint, IPoint2D aEndPoint);

        /// <summary>
        /// Returns an instance of <see cref="ISegment3D"/>.
        /// </summary>
        /// <param name="aStartPoint">First point of <see cref="ISegment3D"/>.</param>
        /// <param name="aEndPoint">Second point of <see cref="ISegment3D"/>.</param>
        ISegment3D Create3D(IPoint3D aStartPoint, IPoint3D aEndPoint);
    }
}
