/*
 * Converts pressure values between BarManometer and Psi with a single factor. It multiplies in one
 * direction and divides in the other, so the two conversions invert each other.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using System;

namespace MIRAVEL.Common.UnitSystem
{
    public class PressureUnitsConverter : UnitsConverterBase
    {
        private static readonly decimal BARPSI_FACTOR = 14.503773m; //Bar to PSI Factor

        protected override IUnitConversionResult<decimal> ConvertBase(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            // Stays null for any other unit pair, including Psi to Psi, so only these two
            // directions yield a result here.
            IUnitConversionResult<decimal> convertedValue = null;

            //Bar to Psi
            if ((aSourceUnit == EUnits.BarManometer) && (aDestinationUnit == EUnits.Psi))
            {
                // For example 2 bar becomes 2 × 14.503773 = 29.007546 psi.
                var value = aValueToConvert * BARPSI_FACTOR;
                convertedValue = ConversionResultFactory.CreateConversionResult(value, true);
            }

            //Psi to Bar
            else if ((aSourceUnit == EUnits.Psi) && (aDestinationUnit == EUnits.BarManometer))
            {
                var value = aValueToConvert / BARPSI_FACTOR;
                convertedValue = ConversionResultFactory.CreateConversionResult(value, true);
            }

            return convertedValue;
        }

        protected override Func<EUnits, bool> GetIsUnitRequiredTypeFunc()
        {
            return UnitSystemTypeDeterminator.IsPressureUnit;
        }
    }
}
