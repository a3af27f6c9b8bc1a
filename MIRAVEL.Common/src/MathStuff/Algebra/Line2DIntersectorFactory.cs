/*
 * Creates a Line2DIntersector bound to the given point factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line2DIntersectorFactory : ILine2DIntersectorFactory
    {
        public ILine2DIntersector Create(IPoint2DFactory aPoint2DFactory)
        {
            return new Line2DIntersector(aPoint2DFactory);
        }
    }
}
