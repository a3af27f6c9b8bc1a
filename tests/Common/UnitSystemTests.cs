/*
 * Checks unit conversion through the container's IUnitHelper, and the configuration converter that
 * turns setting values into the current unit system.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class UnitSystemTests
    {
        [Fact]
        public void ConvertsBetweenMetricAndImperialUnits()
        {
            IUnitHelper units = CommonContainer.Get<IUnitHelper>();

            // 1 m divided by 0.0254 m per inch gives 39.370078…, which is compared at five
            // decimals.
            Assert.Equal(39.37008, units.ConvertValue(1.0, EUnits.Meter, EUnits.Inch), 5);
            Assert.Equal(2.54, units.ConvertValue(1.0, EUnits.Inch, EUnits.Centimeter), 9);
            Assert.Equal(0.3048, units.ConvertValue(1.0, EUnits.Feet, EUnits.Meter), 9);
            // °F = °C × 9/5 + 32, so 100 °C gives 212 °F, and 32 °F gives back 0 °C.
            Assert.Equal(212.0, units.ConvertValue(100.0, EUnits.DegreeCelsius, EUnits.DegreeFarenheit), 9);
            Assert.Equal(0.0, units.ConvertValue(32.0, EUnits.DegreeFarenheit, EUnits.DegreeCelsius), 9);
        }

        [Fact]
        public void SettingValuesFollowTheUnitSystem()
        {
            var converter = CommonContainer.Get<IConfigurationManagerUnitConverter>();

            Assert.Equal(5.08, converter.ConvertValueToCurrentUnitSystem(EUnitSystem.None, 5.08, EUnits.Centimeter));
            Assert.Equal(5.08, converter.ConvertValueToCurrentUnitSystem(EUnitSystem.Metric, 5.08, EUnits.Centimeter));
            // None and Metric leave centimetres as they are, while Imperial turns 5.08 cm into
            // 2.0, its value in inches (2 × 2.54); a numeric string is converted the same way, and
            // a non-numeric one is returned unchanged.
            Assert.Equal(2.0, (double)converter.ConvertValueToCurrentUnitSystem(EUnitSystem.Imperial, 5.08, EUnits.Centimeter), 9);
            Assert.Equal(2.0, (double)converter.ConvertValueToCurrentUnitSystem(EUnitSystem.Imperial, "5.08", EUnits.Centimeter), 9);
            Assert.Equal("n/a", converter.ConvertValueToCurrentUnitSystem(EUnitSystem.Imperial, "n/a", EUnits.Centimeter));
            Assert.Equal(EUnits.Feet, CommonContainer.Get<IUnitSystemDefaultUnitsProvider>().GetDefaultUnits(EUnitSystem.Imperial).GetDefaultUnit(EUnitType.Length));
        }
    }
}
