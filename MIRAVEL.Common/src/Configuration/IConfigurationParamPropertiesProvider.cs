/*
 * Read-only lookup that returns the parameter properties for a configuration key.
 */
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    public interface IConfigurationParamPropertiesProvider
    {
        IConfigurationParamProperties GetConfigurationParamProperties(string aConfigKey);
    }
}
