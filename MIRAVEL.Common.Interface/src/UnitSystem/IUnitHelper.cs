/*
 * Bundles unit-system tasks for the current project: unit sign texts, value conversions, and
 * classification of units by system and compatibility. Conversions come in three shapes. They take
 * explicit source and destination units, one IUnitConversionData, or a metric and an imperial
 * IUnitConversionData. Nullable and int overloads mirror the double and decimal ones.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    //method-order: SortBy, SortAlphabetically
    public interface IUnitHelper
    {
        string GetDefaultUnitSignDisplayText4CurrentProject(EUnitType aUnitType);
        /// <summary>
        /// Takes one unit per system, so the caller need not know which system is current to get
        /// the right sign text.
        /// </summary>
        string GetUnitSignDisplayText4CurrentProject(EUnits aMetricUnit, EUnits aImperialUnit);
        /// <summary>
        /// These two convert between a given unit and the current system's default unit, in
        /// opposite directions.
        /// </summary>
        double ConvertToCurrentUnitSystemAsDefaultUnit(double aValueToConvert, EUnits aUnitOfValue);
        double ConvertFromCurrentUnitSystemDefaultToUnit(double aValueToConvert, EUnits aUnitOfConvertedValue);
        double ConvertValue(double aValueToConvert, EUnits aUnitOfValue, EUnits aDestinationUnit);
        decimal? ConvertValue(decimal? aValueToConvert, EUnits aUnitOfValue, EUnits aDestinationUnit);
        int ConvertValue(int aValueToConvert, IUnitConversionData aUnitConversion);
        double ConvertValue(double aValueToConvert, IUnitConversionData aUnitConversion);
        decimal ConvertValue(decimal aValueToConvert, IUnitConversionData aUnitConversion);
        /// <summary>
        /// Callers pass a conversion for each unit system, named by parameter, instead of branching
        /// on the current system themselves.
        /// </summary>
        double ConvertValue(double aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);
        double? ConvertValue(double? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);
        decimal ConvertValue(decimal aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);
        decimal? ConvertValue(decimal? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);
        int ConvertValue(int aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);
        int? ConvertValue(int? aValueToConvert, IUnitConversionData aMetricConversion, IUnitConversionData aImperialConversion);

        string GetUnitSignDisplayText(EUnits aUnit);
        EUnitSystem GetUnitSystem();
        EUnitSystem GetUnitSystemForUnit(EUnits aUnit);
        /// <summary>
        /// Lets a caller test compatibility first, before passing a unit pair to a ConvertValue
        /// overload.
        /// </summary>
        bool AreUnitsCompatible(EUnits aUnit, EUnits aWantedUnit);
        bool IsMetricUnit(EUnits aUnit);
        bool IsImperialUnit(EUnits aUnit);
        /// <summary>
        /// Format string for a length in the current unit system: whole millimetres, inches with one digit.
        /// </summary>
        string getUnitSystemFormatString();
    }
}
