/*
 * Serves as the entry point for unit work in the current project. It reads the project's unit
 * system, picks default units and sign texts for it, and routes numeric conversions through one
 * converter chain. Its collaborators are resolved lazily from ContainerProvider on first use and
 * cached in the backing fields, so the container must be set up before a member first needs one.
 * The ConvertValue overloads funnel into a few core variants. Nullable ones return null early, int
 * ones convert and round back, and the metric/imperial ones pick a conversion by the project's
 * unit system.
 */
using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
    public class UnitHelper : IUnitHelper
    {
        private IUnitsConverter m_UnitsConverter;
        private IUnitSystemTypeDeterminator m_UnitSystemTypeDeterminator;
        private IUnitSystemDefaultUnitsProvider m_UnitSystemDefaultUnitsProvider;
        private IUnitTextHelper m_UnitTextHelper;
        private IUnitSystemProvider m_UnitSystemProvider;

        private IUnitSystemTypeDeterminator UnitSystemTypeDeterminator
        {
            get { return m_UnitSystemTypeDeterminator ?? (m_UnitSystemTypeDeterminator = ContainerProvider.GetInstance<IUnitSystemTypeDeterminator>()); }
        }

        private IUnitSystemDefaultUnitsProvider UnitSystemDefaultUnitsProvider
        {
            get { return m_UnitSystemDefaultUnitsProvider ?? (m_UnitSystemDefaultUnitsProvider = ContainerProvider.GetInstance<IUnitSystemDefaultUnitsProvider>()); }
        }

        private IUnitTextHelper UnitTextHelper
        {
            get { return m_UnitTextHelper ?? (m_UnitTextHelper = ContainerProvider.GetInstance<IUnitTextHelper>()); }
        }

        private IUnitsConverter UnitConverter
        {
            get
            {
                // Unlike the other collaborators, the converter is not fetched directly. The
                // builder is resolved and asked for a chain, and that chain is cached for all
                // later conversions.
                return m_UnitsConverter ?? (m_UnitsConverter = ContainerProvider.GetInstance<IUnitsConverterBuilder>().BuildChainOfResponsibility());
            }
        }

        private IUnitSystemProvider UnitSystemProvider
        {
            get { return m_UnitSystemProvider ?? (m_UnitSystemProvider = ContainerProvider.GetInstance<IUnitSystemProvider>()); }
        }

        /// <summary>
        /// Reads the unit system anew on every call rather than caching it.
        /// </summary>
        public string GetDefaultUnitSignDisplayText4CurrentProject(EUnitType aUnitType)
        {
            var unitSystem = this.GetUnitSystem();
            return UnitTextHelper.GetDefaultUnitSignDisplayText4UnitSystem(aUnitType, unitSystem);
        }

        public EUnitSystem GetUnitSystem()
        {
            return UnitSystemProvider.GetUnitSystem();
        }

        public EUnitSystem GetUnitSystemForUnit(EUnits aUnit)
        {
            return UnitSystemTypeDeterminator.GetUnitSystem(aUnit);
        }

        /// <summary>
        /// Returns the imperial sign in an imperial project, the metric sign in a metric one, and
        /// an empty string for any other system value. For example (Millimeter, Inch) in a metric
        /// project yields the Millimeter sign. A unit passed in the wrong slot, such as Inch as the
        /// metric unit, also gives an empty string, because UnitTextHelper checks that the unit
        /// belongs to that system.
        /// </summary>
        public string GetUnitSignDisplayText4CurrentProject(EUnits aMetricUnit, EUnits aImperialUnit)
        {
            if (UnitSystemTypeDeterminator.IsMetricUnit(aMetricUnit) && UnitSystemTypeDeterminator.IsImperialUnit(aImperialUnit))
            {
                UnitSystemTypeDeterminator.AreUnitTypesEqual(aMetricUnit, aImperialUnit);
            }

            var result = string.Empty;
            var unitSystem = this.GetUnitSystem();

            if (unitSystem == EUnitSystem.Imperial)
            {
                result = UnitTextHelper.GetUnitSignDisplayText4UnitSystem(aImperialUnit, unitSystem);
            }
            else if (unitSystem == EUnitSystem.Metric)
            {
                result = UnitTextHelper.GetUnitSignDisplayText4UnitSystem(aMetricUnit, unitSystem);
            }
            return result;
        }

        /// <summary>
        /// Converts a value into the current system's default unit for the same quantity. For
        /// example 10 Feet in a metric project whose defaults are MetricUnitSystemDefaultUnits goes
        /// to Meter.
        /// </summary>
        public double ConvertToCurrentUnitSystemAsDefaultUnit(double aValueToConvert, EUnits aUnitOfValue)
        {
            var destinationUnit = GetDefaultUnitOfCurrentUnitSystemByUnit(aUnitOfValue);
            return this.ConvertValue(aValueToConvert, aUnitOfValue, destinationUnit);
        }

        /// <summary>
        /// Inverse of the previous method: the value is taken to be in the current default unit for
        /// the quantity of aUnitOfConvertedValue and converted into that unit.
        /// </summary>
        public double ConvertFromCurrentUnitSystemDefaultToUnit(double aValueToConvert, EUnits aUnitOfConvertedValue)
        {
            var currentUnit = GetDefaultUnitOfCurrentUnitSystemByUnit(aUnitOfConvertedValue);
            return this.ConvertValue(aValueToConvert, currentUnit, aUnitOfConvertedValue);
        }

        /// <summary>
        /// The unit type comes from the given unit, not from the project, so a Feet argument still
        /// selects the length default of whichever system is current.
        /// </summary>
        private EUnits GetDefaultUnitOfCurrentUnitSystemByUnit(EUnits aUnit)
        {
            var unitType = UnitSystemTypeDeterminator.GetUnitType(aUnit);
            var unitSystem = GetUnitSystem();
            var defaultUnit = UnitSystemDefaultUnitsProvider.GetDefaultUnits(unitSystem).GetDefaultUnit(unitType);

            return defaultUnit;
        }

        public double ConvertValue(double aValueToConvert, EUnits aUnitOfValue, EUnits aDestinationUnit)
        {
            var result = UnitConverter.Convert(aValueToConvert, aUnitOfValue, aDestinationUnit);
            return result;
        }

        /// <summary>
        /// A null value returns null without resolving the converter.
        /// </summary>
        public decimal? ConvertValue(decimal? aValueToConvert, EUnits aUnitOfValue, EUnits aDestinationUnit)
        {
            if (aValueToConvert == null)
            {
                return null;
            }

            return UnitConverter.Convert(aValueToConvert.Value, aUnitOfValue, aDestinationUnit);
        }


        public int ConvertValue(int aValueToConvert, IUnitConversionData aUnitConversion)
        {
            var convertedValue = UnitConverter.Convert((double)aValueToConvert, aUnitConversion.CurrentUnit, aUnitConversion.DestinationUnit);
            // Convert.ToInt32 rounds to the nearest integer with halves to even, so a result of
            // 2.5 becomes 2 and 3.5 becomes 4. A result outside the int range throws
            // OverflowException.
            return Convert.ToInt32(convertedValue);
        }

        public double ConvertValue(double aValueToConvert, IUnitConversionData aUnitConversion)
        {
            var convertedValue = UnitConverter.Convert(aValueToConvert, aUnitConversion.CurrentUnit, aUnitConversion.DestinationUnit);
            return convertedValue;
        }

        public decimal ConvertValue(decimal aValueToConvert, IUnitConversionData aUnitConversion)
        {
            var convertedValue = UnitConverter.Convert(aValueToConvert, aUnitConversion.CurrentUnit, aUnitConversion.DestinationUnit);
            return convertedValue;
        }

        public double ConvertValue(double aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            // Goes through decimal so the double and int variants share one system-selection path.
            // Convert.ToDecimal throws OverflowException for NaN, infinity or values beyond
            // decimal's range.
            var decimalValue = Convert.ToDecimal(aValueToConvert);
            var convertedValue = ConvertValue(decimalValue, aMetricConversion, aImperialConversion);
            return Convert.ToDouble(convertedValue);
        }

        public double? ConvertValue(double? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            if (aValueToConvert == null)
            {
                return null;
            }
            return ConvertValue(aValueToConvert.Value, aMetricConversion, aImperialConversion);
        }

        /// <summary>
        /// Uses the imperial conversion only in an Imperial project and the metric one for every
        /// other system value. A null conversion for the chosen system returns the input unchanged;
        /// for example 5 with a null imperial pair in an imperial project stays 5.
        /// </summary>
        public decimal ConvertValue(decimal aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            var convertedValue = aValueToConvert;
            var unitSystem = GetUnitSystem();
            if (unitSystem == EUnitSystem.Imperial)
            {
                if (aImperialConversion != null)
                {
                    convertedValue = ConvertValue(aValueToConvert, aImperialConversion);
                }
            }
            else
            {
                if (aMetricConversion != null)
                {
                    convertedValue = ConvertValue(aValueToConvert, aMetricConversion);
                }
            }
            return convertedValue;
        }

        public decimal? ConvertValue(decimal? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            if (aValueToConvert == null)
            {
                return null;
            }
            return ConvertValue(aValueToConvert.Value, aMetricConversion, aImperialConversion);
        }

        public int ConvertValue(int aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            var decimalValue = Convert.ToDecimal(aValueToConvert);
            var convertedValue = ConvertValue(decimalValue, aMetricConversion, aImperialConversion);
            // Rounds like the single-conversion int overload: Convert.ToInt32 on the decimal
            // result rounds halves to even.
            return Convert.ToInt32(convertedValue);
        }

        public int? ConvertValue(int? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion)
        {
            if (aValueToConvert == null)
            {
                return null;
            }
            return ConvertValue(aValueToConvert.Value, aMetricConversion, aImperialConversion);
        }

        public string GetUnitSignDisplayText(EUnits aUnit)
        {
            return UnitTextHelper.GetUnitSignDisplayText(aUnit);
        }

        public bool AreUnitsCompatible(EUnits aUnit, EUnits aWantedUnit)
        {
            return UnitConverter.AreUnitsCompatible(aUnit, aWantedUnit);
        }

        public bool IsMetricUnit(EUnits aUnit)
        {
            return UnitSystemTypeDeterminator.IsMetricUnit(aUnit);
        }
        
        public bool IsImperialUnit(EUnits aUnit)
        {
            return UnitSystemTypeDeterminator.IsImperialUnit(aUnit);
        }

        /// <summary>
        /// Same choice as ConvertValue: inches in an imperial project, millimetres otherwise.
        /// </summary>
        public string getUnitSystemFormatString()
        {
            // Gives one decimal place in an Imperial project and none otherwise, so 12.34 formats
            // as "12.3" or "12".
            return GetUnitSystem() == EUnitSystem.Imperial ? "{0:0.0}" : "{0:0}";
        }
    }
}
