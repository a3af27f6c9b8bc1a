/*
 * Builds configuration parameter properties from a key, a data type and one of four kinds of
 * default value: plain, plain with a uniqueness flag, with a unit, or a metric and imperial pair.
 * Each result passes through Remember and goes into a concurrent dictionary, so creation and
 * lookup may run on different threads.
 */
using System.Collections.Concurrent;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Creates the properties of settings and remembers them by key, so GetParamProperties finds
    /// every setting created before; creating a key again replaces the earlier properties. Only
    /// CreateParamProperties with aIsUnique = true makes a unique setting.
    /// </summary>
    public class ConfigurationParamPropertiesFactory : IConfigurationParamPropertiesFactory
    {
        /// <summary>
        /// Keyed by the ConfigurationKey the created properties report, using the default string
        /// comparer, so keys that differ only in case are separate entries.
        /// </summary>
        private readonly ConcurrentDictionary<string, IConfigurationParamProperties> m_ParamProperties = new ConcurrentDictionary<string, IConfigurationParamProperties>();

        /// <summary>
        /// Plain default, never unique.
        /// </summary>
        public IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType)
        {
            return Remember(new ConfigurationParamProperties(aConfigurationKey, aDataType, false, new ConfigurationDefaultValue(aDefaultValue)));
        }

        /// <summary>
        /// The unit goes into the default value object together with the value.
        /// </summary>
        public IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType, EUnits aUnit)
        {
            return Remember(new ConfigurationParamProperties(aConfigurationKey, aDataType, false, new ConfigurationDefaultValueWithUnit(aDefaultValue, aUnit)));
        }

        /// <summary>
        /// The parameter order differs from the first overload: the data type comes before the
        /// default value, which keeps the two signatures apart.
        /// </summary>
        public IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue, bool aIsUnique)
        {
            return Remember(new ConfigurationParamProperties(aConfigurationKey, aDataType, aIsUnique, new ConfigurationDefaultValue(aDefaultValue)));
        }

        /// <summary>
        /// Both defaults are handed to one default value object, and the setting is never unique.
        /// </summary>
        public IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValueMetric, object aDefaultValueImperial)
        {
            return Remember(new ConfigurationParamProperties(aConfigurationKey, aDataType, false, new ConfigurationDefaultValueMetricAndImperial(aDefaultValueMetric, aDefaultValueImperial)));
        }

        /// <summary>
        /// Null for a key never created.
        /// </summary>
        public IConfigurationParamProperties GetParamProperties(string aConfigurationKey)
        {
            // A null key makes the dictionary throw ArgumentNullException instead of returning
            // null.
            return m_ParamProperties.TryGetValue(aConfigurationKey, out IConfigurationParamProperties paramProperties) ? paramProperties : null;
        }

        private IConfigurationParamProperties Remember(IConfigurationParamProperties aParamProperties)
        {
            // The indexer adds or overwrites, so when two threads create the same key the last
            // write wins. A properties object with a null ConfigurationKey throws here before
            // being stored.
            m_ParamProperties[aParamProperties.ConfigurationKey] = aParamProperties;
            return aParamProperties;
        }
    }
}
