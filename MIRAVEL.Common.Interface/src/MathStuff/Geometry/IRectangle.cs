/*
 * A rectangle exposed both as four named corners and as its X and Y extents.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry
{
    public interface IRectangle
    {
        IPoint2D LeftDownPoint { get; }
        IPoint2D LeftUpPoint { get; }
        IPoint2D RightDownPoint { get; }
        IPoint2D RightUpPoint { get; }

        double MinX { get; }
        double MaxX { get; }
        double MinY { get; }
        double MaxY { get; }
    }
}
