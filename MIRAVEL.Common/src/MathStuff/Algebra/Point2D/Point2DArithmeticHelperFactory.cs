/*
 * Constructs a new Point2DArithmeticHelper on every call and passes the given point factory and
 * math proxy through without checking them for null.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    public class Point2DArithmeticHelperFactory : IPoint2DArithmeticHelperFactory
    {
        public IPoint2DArithmeticHelper Create(IPoint2DFactory aPoint2DFactory, IMath aMathProxy)
        {
            return new Point2DArithmeticHelper(aPoint2DFactory, aMathProxy);
        }
    }
}
