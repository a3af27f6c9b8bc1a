/*
 * Holds separate default values for metric and imperial unit systems and returns the one matching
 * the requested system.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    public class ConfigurationDefaultValueMetricAndImperial : IConfigurationDefaultValue
    {
        private readonly object m_ValueMetric;
        private readonly object m_ValueImperial;

        public ConfigurationDefaultValueMetricAndImperial(object aValueMetric, object aValueImperial)
        {
            m_ValueMetric = aValueMetric;
            m_ValueImperial = aValueImperial;
        }
        public object GetDefaultValue(EUnitSystem aUnitSystem)
        {
            // Only Imperial selects the imperial value; metric and any other EUnitSystem value
            // fall back to the metric one.
            if (aUnitSystem == EUnitSystem.Imperial)
                return m_ValueImperial;

            return m_ValueMetric;
        }
    }
}
