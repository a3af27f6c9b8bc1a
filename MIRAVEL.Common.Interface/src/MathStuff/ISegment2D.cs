using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes a trajecory in squence from two points handled as fragment.
    /// </summary>
    public interface ISegment2D
    {
        /// <summary>
        /// First point of the two construction points.
        /// </summary>
        IPoint2D StartPoint { get; }

        /// <summary>
        /// Second point of the two construction points.
        /// </summary>
        IPoint2D EndPoint { get; }
    }
}
