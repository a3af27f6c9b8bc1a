/*
 * Returns a configuration default, typed as object, chosen for the given EUnitSystem.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IConfigurationDefaultValue
    {
        object GetDefaultValue(EUnitSystem aUnitSystem);
    }
}
