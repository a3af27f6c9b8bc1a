/*
 * Converts configuration string values to bool and back, as one of the strategies the value
 * converter looks up by data type. Reading uses bool.TryParse, which accepts "true" or "false" in
 * any letter case with surrounding white space; anything else, including null, gives a null value
 * and false. Writing uses the invariant culture, so a bool becomes "True" or "False".
 */
using System;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="bool"/>
    /// </summary>
    public class ConfigElementTypeConvertBoolStrategy : IConfigElementTypeConvertStrategy
    {
        #region IConfigElementTypeConvertStrategy

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            bool result = false;
            aConvertedValue = null;

            bool boolValue;
            if (bool.TryParse(aElementsStringValue, out boolValue))
            {
                aConvertedValue = boolValue;
                result = true;
            }

            return result;
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ElementsDataTypeValueToString(object)"/>
        public string ElementsDataTypeValueToString(object aValue)
        {
            return Convert.ToString(aValue, CultureInfo.InvariantCulture);
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ConvertElementsStringValue2ElementsDataTypeValue(string)"/>
        public object ConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue)
        {
            object convertedValue;
            // The success flag is dropped, so an unparsable string yields null instead of
            // throwing.
            CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out convertedValue);
            return convertedValue;
        }

        #endregion
    }
}
