using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Provides methods for computing scale factors between two values with tolerance-based comparisons.
    /// </summary>
    /// <remarks>
    /// The <see cref="ScaleComputer"/> class implements the <see cref="IScaleComputer"/> interface
    /// and offers robust scale computation logic. It handles edge cases where values are either
    /// very close, approximately zero, or require strict numeric comparisons using a tolerance value.
    /// 
    /// This class is particularly useful in numerical computations, graphical rendering,
    /// and algorithms that require scaling behaviors under uncertain floating-point arithmetic,
    /// ensuring predictability and consistency in outcomes.
    /// </remarks>
    public class ScaleComputer : IScaleComputer
    {
        #region Fields

        /// <summary>
        /// Absolute tolerance, so it treats values near 1e-12 as zero whatever their magnitude.
        /// </summary>
        private const double TOLERANCE = 1e-12;

        #endregion

        /// <summary>
        /// Computes the scale factor for a given value based on its comparison with a wanted value.
        /// </summary>
        /// <param name="aBasicValue">The basic numeric value to compute the scale from.</param>
        /// <param name="aWantedValue">The target value to compare against the basic value.</param>
        /// <returns>The scaling factor derived from the comparison of the basic value to the wanted value, or NaN if the basic value is too close to zero.</returns>
        #region Implements IScaleComputer

        public double ComputeScale(double aBasicValue, double aWantedValue)
        {
            //  Let it be within the limits of tolerance, return 1!
            if (Math.Abs(aBasicValue - aWantedValue) < TOLERANCE)
            {
                return 1;
            }

            //  Special case zero values 
            if (Math.Abs(aBasicValue) < TOLERANCE)
            {
                return Double.NaN;
            }

            //  Special case zero values 
            if (Math.Abs(aWantedValue) < TOLERANCE)
            {
                return 0;
            }

            //  Compute scale
            return aWantedValue/aBasicValue;
        }

        #endregion
    }
}
