/*
 * Creates IConfigurationParamProperties for a configuration key, and GetParamProperties retrieves
 * one by key. The creating overloads differ in how the default is given: one value, one value with
 * its EUnits, one value with a uniqueness flag, or separate metric and imperial defaults.
 */
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Interface.UnitSystem
{
    //method-order: SortBy, SortAlphabetically
    public interface IConfigurationParamPropertiesFactory
    {
        IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType);
        IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType, EUnits aUnit);
        /// <summary>
        /// Argument order differs between overloads: the first two take the default before the data
        /// type, these last two after it.
        /// </summary>
        IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue, bool aIsUnique);
        IConfigurationParamProperties CreateParamProperties(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValueMetric, object aDefaultValueImperial);
        IConfigurationParamProperties GetParamProperties(string aConfigurationKey);
    }
}
