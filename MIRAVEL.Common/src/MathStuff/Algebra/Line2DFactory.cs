/*
 * Creates 2D lines from two points, or hands out the null-object line from NullObject.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line2DFactory : ILine2DFactory
    {
        public ILine2D Create(IPoint2D aPoint1, IPoint2D aPoint2)
        {
            return new Line2D(aPoint1, aPoint2);
        }

        public ILine2D CreateNull()
        {
            return MIRAVEL.Common.Interface.Tools.NullObject<ILine2D, Line2DNull>.Instance;
        }
    }
}
