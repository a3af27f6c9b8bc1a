/*
 * Maps a configuration section with two string attributes, ConfigFileName and ConfigPath, onto
 * properties that read and write through the ConfigurationSection indexer.
 */
using System.Configuration;

namespace MIRAVEL.Common.Configuration
{
    internal class ConfigurationManagerSection : ConfigurationSection
    {
        /// <summary>
        /// The attribute name must match the indexer key used by the getter and setter, or values
        /// are stored under a different property.
        /// </summary>
        [ConfigurationProperty("ConfigFileName")]
        public string ConfigFileName
        {
            get { return (string)this["ConfigFileName"]; }
            set { this["ConfigFileName"] = value; }
        }

        [ConfigurationProperty("ConfigPath")]
        public string ConfigPath
        {
            get { return (string)this["ConfigPath"]; }
            set { this["ConfigPath"] = value; }
        }
    }
}
