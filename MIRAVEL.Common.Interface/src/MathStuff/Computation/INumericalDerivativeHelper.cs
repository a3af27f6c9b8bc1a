/*
 * Numerically estimates the first and second derivatives of a function at an argument, and a
 * Newton step from that argument.
 */
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface INumericalDerivativeHelper
    {
        double GetFirstDerivative(double aArgument, Func<double, double> aFunctionValueMethod);
        double GetSecondDerivative(double aArgument, Func<double, double> aFunctionValueMethod);
        double GetNewtonStep(double aArgument, Func<double, double> aFunctionValueMethod);
    }
}
