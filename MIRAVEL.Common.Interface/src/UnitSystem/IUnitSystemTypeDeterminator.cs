/*
 * Classifies an EUnits value by unit system, metric or imperial, and by unit type, matching the
 * EUnitType kinds from Length to VolumeFlowRate. The two Are...Equal methods compare units on one
 * of these axes.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Refactored out of UnitHelper
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IUnitSystemTypeDeterminator
    {
        bool IsMetricUnit(EUnits aUnit);
        bool IsImperialUnit(EUnits aUnit);

        bool IsLengthUnit(EUnits aUnit);
        bool IsAreaUnit(EUnits aUnit);
        bool IsVolumeUnit(EUnits aUnit);
        bool IsTemperatureUnit(EUnits aUnit);
        bool IsPressureUnit(EUnits aUnit);
        bool IsVolumeFlowRateUnit(EUnits aUnit);

        EUnitSystem GetUnitSystem(EUnits aUnit);
        EUnitType GetUnitType(EUnits aUnit);

        /// <summary>
        /// For example, a metric and an imperial length unit share a type, so AreUnitTypesEqual
        /// holds, but not a system.
        /// </summary>
        bool AreUnitTypesEqual(EUnits aUnit, EUnits aOtherUnit);
        bool AreUnitSystemsEqual(EUnits aUnit, EUnits aOtherUnit);
    }
}
