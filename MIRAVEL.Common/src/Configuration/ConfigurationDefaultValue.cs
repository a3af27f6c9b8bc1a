/*
 * Wraps one default value that is returned unchanged for whichever unit system is asked for.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    public class ConfigurationDefaultValue : IConfigurationDefaultValue
    {
        private readonly object m_Value;
        public ConfigurationDefaultValue(object aValue)
        {
            m_Value = aValue;
        }

        /// <summary>
        /// The unit system is ignored; the same stored object, possibly null, comes back on every
        /// call.
        /// </summary>
        public object GetDefaultValue(EUnitSystem aUnitSystem)
        {
            return m_Value;
        }
    }
}
