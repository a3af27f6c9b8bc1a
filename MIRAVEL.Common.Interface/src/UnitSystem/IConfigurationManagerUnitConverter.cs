/*
 * Converts a configuration value stored in a given unit into the representation of the current
 * unit system.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IConfigurationManagerUnitConverter
    {
        object ConvertValueToCurrentUnitSystem(EUnitSystem aCurrentUnitSystem, object aConfigValue, EUnits aConfigValueUnit);
    }
}
