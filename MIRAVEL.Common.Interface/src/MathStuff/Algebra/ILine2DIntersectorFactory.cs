using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Creates a 2D line intersector that uses the given point factory.
    /// </summary>
    public interface ILine2DIntersectorFactory
    {
        /// <summary>
        /// Creates an intersector instance for two-dimensional lines line
        /// </summary>
        ILine2DIntersector Create(IPoint2DFactory aPoint2DFactory);

    }
}
