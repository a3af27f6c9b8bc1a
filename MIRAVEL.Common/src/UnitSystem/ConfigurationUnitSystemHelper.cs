using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
    /// <summary>
    /// Keeps the unit system in the setting Application.LengthUnit, as UnitSystemFromConfig reads
    /// it: "ft" is imperial, anything else metric. Without a ConfigManager set, it works on
    /// ConfigurationManager.Instance.
    /// </summary>
    public class ConfigurationUnitSystemHelper : IConfigurationUnitSystemHelper
    {
        private const string IMPERIAL_DEFAULT_UNIT = "ft";
        private const string METRIC_DEFAULT_UNIT = "m";

        private IConfigurationManager m_ConfigManager;

        public IConfigurationManager ConfigManager
        {
            get { return m_ConfigManager ?? ConfigurationManager.Instance; }
            set { m_ConfigManager = value; }
        }

        public EUnitSystem GetUnitSystemFromConfig()
        {
            object lengthUnit = ConfigManager.GetValue(ConfigurationManager.Keys.Application.LengthUnit);
            return lengthUnit?.ToString() == IMPERIAL_DEFAULT_UNIT ? EUnitSystem.Imperial : EUnitSystem.Metric;
        }

        public void SetUnitSystemInConfig(EUnitSystem aUnitSystem)
        {
            ConfigManager.SetValue(ConfigurationManager.Keys.Application.LengthUnit, aUnitSystem == EUnitSystem.Imperial ? IMPERIAL_DEFAULT_UNIT : METRIC_DEFAULT_UNIT);
        }
    }
}
