/*
 * Gives subclasses typed reads and writes of string values in the roaming AppData section of the
 * configuration manager. The manager is fetched from the container under the name
 * "ConfigurationManager" on first use, then kept.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Service.WebService
{
    public abstract class ConfigReaderWriterBase
    {
        protected IConfigurationManager m_ConfigManager;

        protected IConfigurationManager ConfigManager
        {
            get { return m_ConfigManager ?? (m_ConfigManager = ContainerProvider.GetInstance<IConfigurationManager>("ConfigurationManager")); }
        }

        protected string GetConfigString(string aKey)
        {
            return ConfigManager.AppData.Roaming.GetValue(aKey);
        }

        /// <summary>
        /// A missing or empty value reads as false. Otherwise bool.Parse accepts "true" or "false"
        /// in any case and throws on any other text.
        /// </summary>
        protected bool GetConfigBool(string aKey)
        {
            var boolAsString = ConfigManager.AppData.Roaming.GetValue(aKey);
            
            if (string.IsNullOrEmpty(boolAsString))
            {
                return false;
            }

            return bool.Parse(boolAsString);
        }

        /// <summary>
        /// Returns null for a missing, empty or non-integer value. For example, "8080" gives 8080
        /// and "abc" gives null.
        /// </summary>
        protected int? GetConfigInt(string aKey)
        {
            string s = GetConfigString(aKey);
            int result;

            if (!string.IsNullOrEmpty(s) && int.TryParse(s, out result))
                return result;

            return null;
        }

        protected void SetConfigValue(string aKey, string aValue)
        {
            ConfigManager.AppData.Roaming.SetValue(aKey, aValue);
        }
    }
}
