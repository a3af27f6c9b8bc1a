/*
 * Describes one configuration parameter: its key, data type and uniqueness flag, plus a default
 * value that may differ per EUnitSystem.
 */
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IConfigurationParamProperties
    {
        object GetDefaultValue(EUnitSystem aUnitSystem);

        string ConfigurationKey { get; }

        EConfigDataType DataType { get; }

        bool IsUnique { get; }
    }
}
