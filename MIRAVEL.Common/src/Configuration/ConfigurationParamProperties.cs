using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A setting's key, data type and built-in default. A setting that is not unique is kept per
    /// unit system (see ConfigurationManager).
    /// </summary>
    public class ConfigurationParamProperties : IConfigurationParamProperties
    {
        private readonly IConfigurationDefaultValue m_DefaultValue;

        public ConfigurationParamProperties(string aConfigurationKey, EConfigDataType aDataType, bool aIsUnique, IConfigurationDefaultValue aDefaultValue)
        {
            ConfigurationKey = aConfigurationKey;
            DataType = aDataType;
            IsUnique = aIsUnique;
            m_DefaultValue = aDefaultValue;
        }

        public string ConfigurationKey { get; }

        public EConfigDataType DataType { get; }

        public bool IsUnique { get; }

        public object GetDefaultValue(EUnitSystem aUnitSystem)
        {
            return m_DefaultValue.GetDefaultValue(aUnitSystem);
        }
    }
}
