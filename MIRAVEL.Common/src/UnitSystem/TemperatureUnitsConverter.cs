/*
 * Converts temperatures between DegreeCelsius and DegreeFarenheit in decimal arithmetic; any other
 * unit pair yields null.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using System;

namespace MIRAVEL.Common.UnitSystem
{
    public class TemperatureUnitsConverter : UnitsConverterBase
    {
        protected override IUnitConversionResult<decimal> ConvertBase(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            IUnitConversionResult<decimal> convertedValue = null;

            //Celsius to Fahrenheit
            if ((aSourceUnit == EUnits.DegreeCelsius) && (aDestinationUnit == EUnits.DegreeFarenheit))
            {
                // For example 100 °C gives 100 × 1.8 + 32 = 212 °F.
                var value = (aValueToConvert * 1.8m) + 32;
                convertedValue = ConversionResultFactory.CreateConversionResult(value, true);
            }

            //Fahrenheit to Celsius
            else if ((aSourceUnit == EUnits.DegreeFarenheit) && (aDestinationUnit == EUnits.DegreeCelsius))
            {
                // Evaluated left to right, so the difference is multiplied by 5 before dividing by
                // 9. For example 212 °F gives 180 × 5 / 9 = 100 °C, while 33 °F gives a repeating
                // 0.5555… cut to decimal precision.
                var value = (aValueToConvert - 32) * 5 / 9;
                convertedValue = ConversionResultFactory.CreateConversionResult(value, true);
            }

            return convertedValue;
        }

        protected override Func<EUnits, bool> GetIsUnitRequiredTypeFunc()
        {
            return UnitSystemTypeDeterminator.IsTemperatureUnit;
        }
    }
}
