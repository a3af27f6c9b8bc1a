using System;
using System.Configuration;

namespace MIRAVEL.Common.Configuration.Validation
{
    /// <summary>
    /// The settings section "MIRAVEL.Configuration" of the settings file: its version and its
    /// elements, each an &lt;add&gt; entry directly inside the section.
    /// </summary>
    public class MIRAVELSection : ConfigurationSection
    {
        /// <summary>
        /// Version of the settings file; 0.0.0.0 marks the template.
        /// </summary>
        public Version Version
        {
            get { return new Version(VersionText); }
            set { VersionText = value.ToString(); }
        }

        [ConfigurationProperty("version", DefaultValue = "0.0.0.0")]
        private string VersionText
        {
            get { return (string)this["version"]; }
            set { this["version"] = value; }
        }

        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ConfigElementCollection Elements
        {
            get { return (ConfigElementCollection)base[""]; }
        }

        /// <summary>
        /// The configuration the section was read from; saving the section goes through it.
        /// </summary>
        public System.Configuration.Configuration Configuration { get; set; }
    }
}
