/*
 * Declares creating an IPoint2DArithmeticHelper from a point factory and a math proxy, both passed
 * in as dependencies.
 */
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    public interface IPoint2DArithmeticHelperFactory
    {
        IPoint2DArithmeticHelper Create(IPoint2DFactory aPoint2DFactory, IMath aMathProxy);

    }
}
