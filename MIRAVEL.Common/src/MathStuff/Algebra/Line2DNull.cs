/*
 * Null-object line whose IsNull is always true and whose endpoints are the null 2D point;
 * assignments to First and Second are ignored.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line2DNull : ILine2D
    {
        public bool IsNull
        {
            get { return true; }
        }

        public IPoint2D First
        {
            get { return NullObject<IPoint2D, Point2DNull>.Instance; } 
            set { }
        }

        public IPoint2D Second
        {
            get { return NullObject<IPoint2D, Point2DNull>.Instance; }
            set { }
        }
    }
}
