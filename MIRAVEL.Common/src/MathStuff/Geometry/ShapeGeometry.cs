using System;

namespace MIRAVEL.Common.MathStuff.Geometry
{
    /// <summary>
    /// Each decimal overload returns null for a missing input or a NaN result. Otherwise it
    /// computes in double and converts back.
    /// </summary>
    public class ShapeGeometry
    {

        /// <summary>
        /// Formel BWK-M2 Stand 12.04.2016
        /// Kanaʼle H6-1 / Kanaʼle H5-1 / Kanaʼle H4-1 / Kanaʼle H3-2
        /// Kanaʼle H2 / Kanaʼle H1
        /// </summary>
        public static decimal? CalcPerimeterProfileEgg(decimal? aWidth, decimal? aHeight)
        {
            if (!aWidth.HasValue || !aHeight.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcPerimeterProfileEgg((double)aWidth.Value, (double)aHeight.Value));
        }

        private static decimal? CastToDecimal(double aValue)
        {
            if (Double.IsNaN(aValue))
            {
                return null;
            }
            // Infinity, or values outside the decimal range, make this cast throw
            // OverflowException.
            return (decimal)aValue;
        }

        /// <summary>
        /// Formel BWK-M2 Stand 12.04.2016
        /// Kanaʼle H6-1 / Kanaʼle H5-1 / Kanaʼle H4-1 / Kanaʼle H3-2
        /// Kanaʼle H2 / Kanaʼle H1
        /// </summary>
        public static double CalcPerimeterProfileEgg(double aWidth, double aHeight)
        {
            // The width's half gives two equal radii, A and B. Radius C is the rest of the height,
            // for example width 2 and height 3 give C = 2.
            double radiusA = aWidth / 2;
            double radiusB = radiusA;
            double radiusC = aHeight - radiusB;
            // Because A equals B, eccentricityB is always 0, so that term reduces to π·A.
            double eccentricityC = (radiusA - radiusC) / (radiusA + radiusC);
            double eccentricityB = (radiusA - radiusB) / (radiusA + radiusB);
            return 0.5 * Math.PI * (((radiusA + radiusC)) *
                (1 + 3 * Math.Pow(eccentricityC, 2) / (10 + Math.Sqrt(4 - 3 * Math.Pow(eccentricityC, 2)))) +
                (radiusA + radiusB) * (1 + 3 * Math.Pow(eccentricityB, 2) / (10 + Math.Sqrt(4 - 3 * Math.Pow(eccentricityB, 2)))));
        }

        /// <summary>
        /// Formel BWK-M2 Stand 12.04.2016
        /// Kanaʼle H6-1 / Kanaʼle H5-1 / Kanaʼle H4-1 / Kanaʼle H3-2
        /// Kanaʼle H2 / Kanaʼle H1
        /// </summary>

        public static decimal? CalcAreaProfileEgg(decimal? aWidth, decimal? aHeight)
        {
            if (!aWidth.HasValue || !aHeight.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcAreaProfileEgg((double)aWidth.Value, (double)aHeight.Value));
        }

        /// <summary>
        /// Formel BWK-M2 Stand 12.04.2016
        /// Kanaʼle H6-1 / Kanaʼle H5-1 / Kanaʼle H4-1 / Kanaʼle H3-2
        /// Kanaʼle H2 / Kanaʼle H1
        /// </summary>
        public static double CalcAreaProfileEgg(double aWidth, double aHeight)
        {
            // Example: a width of 2 and a height of 3 give π·1.5 ≈ 4.71.
            return Math.PI * aHeight * aWidth / 4;
        }

        public static double CalcAreaProfileRectangle(double aWidth, double aHeight)
        {
            return aWidth * aHeight;
        }

        public static decimal? CalcAreaProfileRectangle(decimal? aWidth, decimal? aHeight)
        {
            if (!aWidth.HasValue || !aHeight.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcAreaProfileRectangle((double)aWidth.Value, (double)aHeight.Value));
        }

        public static double CalcPerimeterProfileRectangle(double aWidth, double aHeight)
        {
            return 2 * aWidth + 2 * aHeight;
        }

        public static double CalcPerimeterProfileCircle(double aDiameter)
        {
            return aDiameter * Math.PI;
        }

        public static decimal? CalcPerimeterProfileCircle(decimal? aDiameter)
        {
            if (!aDiameter.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcPerimeterProfileCircle((double)aDiameter.Value));
        }

        public static decimal? CalcPerimeterProfileRectangle(decimal? aWidth, decimal? aHeight)
        {
            if (!aWidth.HasValue || !aHeight.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcPerimeterProfileRectangle((double)aWidth.Value, (double)aHeight.Value));
        }

        public static double CalcAreaProfileCircle(double aDiameter)
        {
            // Example: a diameter of 2 gives π·1² ≈ 3.14.
            return Math.PI * Math.Pow(aDiameter / 2, 2);
        }

        public static decimal? CalcAreaProfileCircle(decimal? aDiameter)
        {
            if (!aDiameter.HasValue)
            {
                return null;
            }
            return CastToDecimal(CalcAreaProfileCircle((double)aDiameter.Value));
        }
        
    }
}
