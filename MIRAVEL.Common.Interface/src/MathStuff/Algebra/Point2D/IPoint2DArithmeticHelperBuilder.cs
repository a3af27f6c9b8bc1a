/*
 * Declares a parameterless way to obtain an IPoint2DArithmeticHelper instance.
 */
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    public interface IPoint2DArithmeticHelperBuilder
    {
        IPoint2DArithmeticHelper Create();
    }
}
