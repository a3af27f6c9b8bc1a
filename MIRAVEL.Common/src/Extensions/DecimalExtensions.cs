/*
 * Decimal helpers: a tolerance comparison, a count of fractional digits, and rounding to the
 * nearest multiple of 0.5.
 */
using System;

namespace MIRAVEL.Common.Extensions
{
    public static class DecimalExtensions
    {
        public static bool IsDecimalEqual(this decimal aDecimal1, decimal aDecimal2, double aPrecision = 5.562684646268003e-309)
        {
            bool returnValue = false;

            // The double tolerance is cast to decimal, so the default 5.56e-309 becomes 0 and the
            // default test is exact equality; a tolerance beyond decimal's range throws
            // OverflowException.
            if ((decimal)Math.Abs(aDecimal1 - aDecimal2) <= (decimal)aPrecision)
            {
                returnValue = true;
            }

            return returnValue;
        }

        public static int GetDecimalPlaces(decimal n)
        {
            n = Math.Abs(n); 
            // Strips the integer part and keeps the fraction; the cast to int throws
            // OverflowException for magnitudes above int.MaxValue.
            n -= (int)n;     
            int decimalPlaces = 0;
            // Shifts one digit left per pass; 1.25 gives 0.25, then 0.5, then 0, so the result is
            // 2, and trailing zeros such as 1.50 are not counted.
            while (n > 0)
            {
                decimalPlaces++;
                n *= 10;
                n -= (int)n;
            }
            return decimalPlaces;
        }

        /// <summary>
        /// Round the decimal value to the nearest halb value
        /// For Example: 1.4 => 1.5, 3.3 => 3.5, 1 => 1, 1.5 => 1.5, 5.6 => 5.5, 
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public static decimal RoundToNearestHalf(this decimal aValue)
        {
            // Uses banker's rounding: 1.4 gives 2.8, then 3, then 1.5, but 1.25 gives 2.5, which
            // rounds to even 2, so the result is 1.0.
            return Math.Round(aValue * 2) / 2;
        }
    }
}
