/*
 * Reads and writes the EUnitSystem setting, through the IConfigurationManager held in
 * ConfigManager.
 */
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IConfigurationUnitSystemHelper
    {
        IConfigurationManager ConfigManager { get; set; }
        EUnitSystem GetUnitSystemFromConfig();
        void SetUnitSystemInConfig(EUnitSystem aUnitSystem);
    }
}
