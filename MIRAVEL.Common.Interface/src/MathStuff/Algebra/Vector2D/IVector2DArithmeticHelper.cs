/*
 * Forms the vector from a start point to an end point, and scales a vector by a factor.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D
{
    public interface IVector2DArithmeticHelper
    {
        IVector2D Substract(IPoint2D aStartPoint, IPoint2D aEndPoint);
        IVector2D Multiply(IVector2D aVector, double aFactor);
    }
}
