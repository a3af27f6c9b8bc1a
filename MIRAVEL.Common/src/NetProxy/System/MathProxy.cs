/*
 * Offers rounding, powers, roots and trigonometry through IMath, mostly forwarding to System.Math;
 * the integer-exponent Pow instead multiplies by hand through ComputePowWithPositiveIntExponent.
 */
using System;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.NetProxy.System
{
 [global::System.Runtime.InteropServices.ComVisible(false)]
  public class MathProxy: IMath 
    {
        public double Round(double aValue, int aNumDecimals)
        {
            // Math.Round without a MidpointRounding argument rounds half to even, so 0.125 to 2
            // decimals gives 0.12.
            return Math.Round(aValue, aNumDecimals);
        }

        public double Pow(double aBase, int aExponent)
        {
            // Works on the magnitude and inverts at the end, e.g. Pow(2, -3) computes 8 and
            // returns 0.125; int.MinValue makes Math.Abs throw OverflowException.
            var exponent = Math.Abs(aExponent);
            var total = ComputePowWithPositiveIntExponent(aBase, exponent);
            if (aExponent < 0)
            {
                // A zero base with a negative exponent divides by zero and returns positive
                // infinity.
                return 1.0 / total;
            }

            return total;
        }

        public double Pow(double aBase, double aExponent)
        {
            return Math.Pow(aBase, aExponent);
        }

        public double Square(double aValue)
        {
            return aValue * aValue;
        }

        public double Sqrt(double aValue)
        {
            return Math.Sqrt(aValue);
        }

        private double ComputePowWithPositiveIntExponent(double aBase, int aExponent)
        {            
            if (aExponent == 0)
            {
                return 1;
            }
            if (aExponent < 0)
            {
                throw new ArgumentException("aExponent must be < 0 but is " + aExponent +".");                
            }
            // Starts at the base and multiplies exponent-1 more times, so an exponent of 1 returns
            // the base and 3 gives base*base*base.
            double total = aBase;
            for (int i = 1; i < aExponent; i++)
            {
                total *= aBase;
            }
            return total;
        }

        public double Abs(double aValue)
        {
            return Math.Abs(aValue);
        }

        public double Cos(double aRadValue)
        {
            return Math.Cos(aRadValue);
        }

        /// <summary>
        /// Asin and Acos return NaN for inputs outside -1..1; the trigonometric methods take and
        /// return radians.
        /// </summary>
        public double Asin(double aValue)
        {
            return Math.Asin(aValue);
        }

        public double Acos(double aValue)
        {
            return Math.Acos(aValue);
        }

        public double Atan(double aValue)
        {
            return Math.Atan(aValue);
        }

        public double Tan(double aRadValue)
        {
            return Math.Tan(aRadValue);
        }

        public double Sin(double aRadValue)
        {
            return Math.Sin(aRadValue);
        }
    }
}
