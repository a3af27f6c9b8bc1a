using System;
using System.Collections.Generic;
using System.ComponentModel;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Interface.Configuration
{
  /// <summary>
  /// Central configuration store: elements, current and default values, unit system, validation and
  /// merging.
  /// </summary>
  public interface IConfigurationManager
  {
    string AppConfigPath { get; set; }
    string ConfigFileName { get; }
    string WorkingPath { get; set; }

    /// <summary>
    /// The repository version
    /// </summary>
    Version ConfigVersion { get; set; }

    EUnitSystem CurrentUnitSystem { get; set; }

    event ConfigurationEventHandler<CurrentValueChangedEventArgs> CurrentValueChanged;
    event ConfigurationEventHandler<ElementRemovedEventArgs> ElementRemoved;
    event ConfigurationEventHandler<ElementAddedEventArgs> ElementAdded;

    /// <summary>
    /// aValidate chooses whether the element is checked before it is added; the bool result reports
    /// whether the add took place.
    /// </summary>
    bool AddElement(object sender, IConfigElement aElement2Add, bool aValidate);
    bool AddElement<U>(object sender, string aConfigElementName, U aDefaultValue, U aCurrentValue, bool aValidate);
    bool AddElement<U>(object sender, string aConfigElementName, U aDefaultValue, bool aValidate);

    /// <summary>
    /// aCaller identifies the origin of the change.
    /// </summary>
    bool ChangeElementValue<U>(object aCaller, string aConfigElementName, U aNewValue);

    /// <summary>
    /// Is used normally when a config should be more than one time set but only one PropertyChanged should be raised. For evry call SuspendSave() the FrameworkConfig config must olso call
    /// exact the same count of time ResumeSave() otherwise the config stays in save mode because is cant querry how often its called.
    /// </summary>
    void SuspendSave();

    /// <summary>
    /// See <see cref="SuspendSave()"/>.
    /// </summary>
    void ResumeSave();

    void SetValue<U>(string aConfigElementName, U aNewValue);
    void SetValue<U>(IConfigurationParamProperties aConfigurationParamProperties, U aNewValue);

    /// <summary>
    /// A null update mode leaves the choice of update mode to the implementation.
    /// </summary>
    void SetValueWithUpdateMode<U>(string aConfigElementName, U aNewValue, EConfigurationUpdateMode? aUpdateMode);

    void SetValueWithUpdateMode<U>(IConfigurationParamProperties aConfigurationParamProperties, U aNewValue,
      EConfigurationUpdateMode? aUpdateMode);

    void RemoveElementUpdateMode(string aConfigElementName);
    bool ElementExists(string aConfigElementName);

    /// <summary>
    /// Null when no changing date is known for the element.
    /// </summary>
    DateTime? GetChangingDate(string aConfigElementName);

    object GetCurrentValue(string aConfigElementName);
    object GetCurrentValue(IConfigurationParamProperties aParamProperties);
    object GetValue(string aConfigElementName);

    /// <summary>
    /// TEnum is limited to value types that implement IConvertible, which holds for enums;
    /// aDefaultEnumValue defaults to the enum's zero value.
    /// </summary>
    TEnum GetValueAsEnum<TEnum>(string aConfigElementName, TEnum aDefaultEnumValue = default(TEnum))
      where TEnum : struct, IConvertible;

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <typeparam name="T">The type of the value to return. Needed for 
    /// <seealso cref=" IConfigElementValueConverter.ConvertElementsStringValue2ElementsDataTypeValue"/> that defines the return value from the typ "object" to T.
    /// T is not set explicitly because when type is changed currently all the code work without any more effort.</typeparam>
    /// <param name="aParamProperties">The properties of the configuration parameter.</param>
    /// <returns>The found configuration element value with the return type T.</returns>
    T GetValue<T>(IConfigurationParamProperties aParamProperties);

    object GetValue(string aConfigElementName, object aDefaultValue);
    object GetValue(IConfigurationParamProperties aParamProperties);

    /// <summary>
    /// Use this instead of GetValue when the element may be missing or not convertible; aValue is
    /// meaningful only on true.
    /// </summary>
    bool TryGetValue<T>(IConfigurationParamProperties aParamProperties, out T aValue);

    IConfigElement GetConfigElement(string aConfigElementName);
    IBindingList GetConfigElementList();
    IList<IConfigElement> GetConfigElementsByPartOfConfigName(string aPartOfConfigName);
    object GetDefaultValue(string aConfigElementName);
    object GetDefaultValue(IConfigurationParamProperties aConfigurationParamProperties);
    object GetDefaultValueFromConfigurationParamProperties(string aConfigKey);
    object GetLastValue(string aConfigElementName);

    bool RemoveConfigurationElement(object sender, string aConfigElementName);

    void ValidateConfig();
    /// <summary>
    /// aDataType may be null. On failure aErrorDic maps each failing part to its message.
    /// </summary>
    bool ValidateAddElement(
      string aConfigName
      , string aDefaultValue
      , string aCurrentValue
      , EConfigDataType? aDataType
      , out IDictionary<EConfigErrorCauser, string> aErrorDic);

    bool ValidateAddElement(IConfigElement aAddElement2Check,
      out IDictionary<EConfigErrorCauser, string> aErrorDic);

    /// <summary>
    /// aValue2Validate is the string form as it would be stored, checked before ChangeElementValue
    /// is used.
    /// </summary>
    bool ValidateChangeElement(string aConfigName, string aValue2Validate,
      out IDictionary<EConfigErrorCauser, string> aErrorDic);

    /// <summary>
    /// Both merge methods report success as a bool.
    /// </summary>
    bool MergeConfig();
    bool MergeUserConfig();

    IAppDataConfig AppData { get; }
  }
}
