using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Converts nullable numeric values to their zero equivalents when the source value is null.
    /// </summary>
    /// <remarks>
    /// Use this converter when you need to ensure that null values are replaced with zero for arithmetic operations or
    /// user interface display. The conversion applies to both double and Decimal types, and returns a non-nullable
    /// numeric type suitable for direct calculations. This simplifies
    /// handling of optional numeric input.
    /// </remarks>
    public class NullToZeroConverter : INullToZeroConverter
    {
        #region Implements INullToZeroConverter

        /// <summary>
        /// Null becomes decimal zero; any other value is returned unchanged.
        /// </summary>
        public decimal Convert(decimal? aValue)
        {
            if (aValue == null)
            {
                return decimal.Zero;
            }

            return System.Convert.ToDecimal(aValue);
        }

        public double Convert(double? aValue)
        {
            // Null becomes 0.0; NaN and infinities pass through as they are.
            return aValue ?? 0.0;
        }

        #endregion

    }

}
