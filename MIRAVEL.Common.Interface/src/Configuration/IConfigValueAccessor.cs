/*
 * Gives typed read and write access to configuration values by element name or parameter
 * properties, with a read overload that takes a fallback default and an event for configuration
 * changes.
 */
using System;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Interface.Configuration
{
  public interface IConfigValueAccessor
  {
    event EventHandler ConfigChanged;

    T GetConfigValue<T>(string aConfigElementName);

    T GetConfigValue<T>(IConfigurationParamProperties aParamProperties);

    T GetConfigValue<T>(string aConfigElementName, T aDefaultValue);

    void SetConfigValue<T>(string aConfigElementName, T aNewValue);

    void SetConfigValue<T>(string aConfigElementName, T aOldValue, T aNewValue);
  }
}
