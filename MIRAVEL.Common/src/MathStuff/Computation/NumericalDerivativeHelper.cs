namespace MIRAVEL.Common.MathStuff.Computation
{
    using System;

    using MIRAVEL.Common.Interface.MathStuff.Computation;

    /// <summary>
    /// Finite difference derivatives with a step of 1e-10 (1e-5 for the second derivative), plus a
    /// Newton step built on them.
    /// </summary>
    public class NumericalDerivativeHelper : INumericalDerivativeHelper
    {
        private const double FINITE_DIFFERENCE_INTERVALL = 1e-10;
        private const double MINIMAL_DIVISION_VALUE = 1e-12;

        private readonly object m_LockObject = new object();

        /// <summary>
        /// Five point central difference: (f(x-2h) - 8f(x-h) + 8f(x+h) - f(x+2h)) / 12h; the
        /// function is evaluated four times. A null function yields 0.
        /// </summary>
        public double GetFirstDerivative(double aArgument, Func<double, double> aFunctionValueMethod)
        {
            if (aFunctionValueMethod == null)
            {
                return 0.0;
            }

            double firstDerivative = 0.0;

            // The lock serializes calls on this instance, including the caller's function
            // evaluations.
            lock (m_LockObject)
            {
                double halfIntervall = FINITE_DIFFERENCE_INTERVALL;
                double value2 = aFunctionValueMethod.Invoke(aArgument - 2.0 * halfIntervall);
                double value1 = -8.0 * aFunctionValueMethod.Invoke(aArgument - halfIntervall);
                double value3 = 8.0 * aFunctionValueMethod.Invoke(aArgument + halfIntervall);
                double value4 = -aFunctionValueMethod.Invoke(aArgument + 2.0 * halfIntervall);

                double divider = 12.0 * halfIntervall;

                // With h = 1e-10 the divider is 1.2e-9, which is above the 1e-12 threshold, so
                // this guard always passes for the current constants.
                if (!this.IsZero(divider))
                {
                    firstDerivative = (value2 + value1 + value3 + value4) / divider;
                }
            }

            return firstDerivative;
        }

        /// <summary>
        /// Ermittelt die nach dem Argument aArgument zweite differenzierte Funktion 
        /// mit Hilfe der Funktion aFunctionValueMethod.
        /// </summary>
        /// <param name="aArgument">Das Argument an dessen Stelle die zweite Ableitung vollzogen wird.</param>
        /// <param name="aFunctionValueMethod">Die Methode, welche den Wert liefert, von welchem die zweite Ableitung ermittelt wird.</param>
        /// <returns>Die zweite Ableitung an der Stelle des übergebenen Wertes.</returns>
        public double GetSecondDerivative(double aArgument, Func<double, double> aFunctionValueMethod)
        {
            // A null function yields 0 instead of an exception.
            if (aFunctionValueMethod == null)
            {
                return 0.0;
            }

            double secondDerivative = 0.0;

            lock (m_LockObject)
            {
                double halfIntervall = Math.Sqrt(FINITE_DIFFERENCE_INTERVALL);
                double value0 = aFunctionValueMethod.Invoke(aArgument);
                double value2 = aFunctionValueMethod.Invoke(aArgument + halfIntervall);
                double value1 = aFunctionValueMethod.Invoke(aArgument - halfIntervall);

                double derivativeDividend = value2 - 2.0 * value0 + value1;
                // With h = 1e-5 this divider is 1e-10, above the 1e-12 threshold, and the
                // difference of the function values is not lost to rounding.
                double derivativeDivider = halfIntervall * halfIntervall;

                if (!this.IsZero(derivativeDivider))
                {
                    secondDerivative = derivativeDividend / derivativeDivider;
                }
            }

            return secondDerivative;
        }

        /// <summary>
        /// Returns the new step in which the given function has to be increased or lowered
        /// in order to arrive at a minimum or maximum value.
        /// </summary>
        /// <param name="aArgument">The argument of the function to be minimized/maximized.</param>
        /// <returns>The value to be added to the argument to arrive at new argument for minimizing/maximizing.</returns>
        public double GetNewtonStep(double aArgument, Func<double, double> aFunctionValueMethod)
        {
            // Newton step -f'/f''; returns 0 whenever the second derivative is below 1e-12 in
            // magnitude.
            double firstDerivative = this.GetFirstDerivative(aArgument, aFunctionValueMethod);
            double secondDerivative = this.GetSecondDerivative(aArgument, aFunctionValueMethod);

            if (this.IsZero(secondDerivative))
            {
                return 0.0;
            }

            return -firstDerivative / secondDerivative;
        }

        /// <summary>
        /// Determines if the given value is nearly zero, using the minimal division value as substitute for zero.
        /// </summary>
        private bool IsZero(double aValue)
        {
            // Threshold is 1e-12 and is shared by both divider guards and the Newton step guard.
            return Math.Abs(aValue) < MINIMAL_DIVISION_VALUE;
        }
    }
}
