/*
 * Declares the creation of two-dimensional lines, either from two points or as a null line.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface ILine2DFactory
    {
        ILine2D Create(IPoint2D aPoint1, IPoint2D aPoint2);
        ILine2D CreateNull();
    }
}
