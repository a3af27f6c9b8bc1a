using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Reads and writes settings through ConfigurationManager.Instance; ConfigChanged follows
    /// every value written here.
    /// </summary>
    public class ConfigValueAccessor : Interface.Configuration.IConfigValueAccessor
    {
        public event EventHandler ConfigChanged;

        /// <summary>
        /// default(T) when the setting is missing or of another type.
        /// </summary>
        public T GetConfigValue<T>(string aConfigElementName)
        {
            return GetConfigValue(aConfigElementName, default(T));
        }

        public T GetConfigValue<T>(IConfigurationParamProperties aParamProperties)
        {
            return ConfigurationManager.Instance.GetValue<T>(aParamProperties);
        }

        public T GetConfigValue<T>(string aConfigElementName, T aDefaultValue)
        {
            return ConfigurationManager.Instance.GetValue(aConfigElementName, aDefaultValue) is T value ? value : aDefaultValue;
        }

        public void SetConfigValue<T>(string aConfigElementName, T aNewValue)
        {
            ConfigurationManager.Instance.SetValue(aConfigElementName, aNewValue);
            ConfigChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes only when the new value differs from the old one.
        /// </summary>
        public void SetConfigValue<T>(string aConfigElementName, T aOldValue, T aNewValue)
        {
            if (!EqualityComparer<T>.Default.Equals(aOldValue, aNewValue))
            {
                SetConfigValue(aConfigElementName, aNewValue);
            }
        }
    }
}
