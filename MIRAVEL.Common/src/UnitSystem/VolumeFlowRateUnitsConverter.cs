/*
 * Converts volume flow rates between liters per second, milliliters per minute and fluid ounces
 * per minute. Only four source/destination pairs are handled, and any other pair returns null. The
 * unit predicate from GetIsUnitRequiredTypeFunc marks which units belong to this converter.
 */
namespace MIRAVEL.Common.UnitSystem
{
    #region Using Directives

    using System;
    using Interface;
    using Interface.UnitSystem;

    #endregion Using Directives

    public class VolumeFlowRateUnitsConverter : UnitsConverterBase
    {
        #region Private Constants

        /// <summary>
        /// 1 l/s equals 1000 ml × 60 s, which is 60000 ml/min.
        /// </summary>
        private const double LITER_PER_SECOND_TO_MILLILITER_PER_MINUTE_FACTOR = 60000;
        /// <summary>
        /// Equals 60000 multiplied by the ml/min-to-fl-oz factor below, so both fl oz paths agree.
        /// </summary>
        private const double LITER_PER_SECOND_TO_FL_OZ_PER_MINUTE_FACTOR = 2028.84136211058;
        private const double MILLILITER_PER_MINUTE_TO_FL_OZ_PER_MINUTE_FACTOR = 0.033814022701843;

        #endregion Private Constants

        #region Methods

        protected override IUnitConversionResult<decimal> ConvertBase(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            IUnitConversionResult<decimal> result = null;

            if (aSourceUnit == EUnits.LitersPerSecond && aDestinationUnit == EUnits.MilliliterPerMinute)
            {
                // The double factor is cast to decimal before multiplying. Example: 0.5 l/s
                // becomes 30000 ml/min.
                decimal lDecimalParameter = aValueToConvert * (decimal)LITER_PER_SECOND_TO_MILLILITER_PER_MINUTE_FACTOR;
                result = ConversionResultFactory.CreateConversionResult(lDecimalParameter, true);
            }
            else if (aSourceUnit == EUnits.MilliliterPerMinute && aDestinationUnit == EUnits.LitersPerSecond)
            {
                // Inverse of the previous case: 30000 ml/min divided by 60000 gives 0.5 l/s.
                decimal lDecimalParameter = aValueToConvert / (decimal)LITER_PER_SECOND_TO_MILLILITER_PER_MINUTE_FACTOR;
                result = ConversionResultFactory.CreateConversionResult(lDecimalParameter, true);
            }
            else if (aSourceUnit == EUnits.LitersPerSecond && aDestinationUnit == EUnits.FlOzPerMinute)
            {
                //1 l/s in fl.oz/min 
                decimal lDecimalParameter = aValueToConvert * (decimal)LITER_PER_SECOND_TO_FL_OZ_PER_MINUTE_FACTOR;
                result = ConversionResultFactory.CreateConversionResult(lDecimalParameter, true);
            }
            else if (aSourceUnit == EUnits.MilliliterPerMinute && aDestinationUnit == EUnits.FlOzPerMinute)
            {
                //1 ml/min in fl.oz/min 
                decimal lDecimalParameter = aValueToConvert * (decimal)MILLILITER_PER_MINUTE_TO_FL_OZ_PER_MINUTE_FACTOR;
                // Example: 1000 ml/min becomes about 33.814 fl oz/min.
                result = ConversionResultFactory.CreateConversionResult(lDecimalParameter, true);
            }

            // Fluid ounces as the source, or identical source and destination units, leave the
            // result null.
            return result;
        }

        protected override System.Func<EUnits, bool> GetIsUnitRequiredTypeFunc()
        {
            return UnitSystemTypeDeterminator.IsVolumeFlowRateUnit;
        }

        #endregion
    }
}
