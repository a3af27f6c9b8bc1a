/*
 * Declares measuring the distance from the implementing object to an IPoint2D.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface IPoint2DDistance
    {
        double Distance(IPoint2D aPoint2D);
    }
}
