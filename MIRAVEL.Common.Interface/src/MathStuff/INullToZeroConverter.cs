using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// When null values become part of arithmetics the arithmetic operations are not possible.
    /// The <see cref="INullToZeroConverter"/> converts null values to zero and leaves non-null values as they are.
    /// </summary>
    public interface INullToZeroConverter
    {
        /// <summary>
        /// Returns 0 for null and the value itself otherwise, so sums over optional fields stay
        /// defined.
        /// </summary>
        decimal Convert(decimal? aValue);
        /// <summary>
        /// Same rule for double: null becomes 0, and any non-null value, NaN included, is passed
        /// through.
        /// </summary>
        double Convert(double? aValue);
    }
}
