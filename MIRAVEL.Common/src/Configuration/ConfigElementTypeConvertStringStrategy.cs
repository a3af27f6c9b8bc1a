/*
 * Passes configuration strings through unchanged for the string data type, so it never rejects
 * input. Null and empty strings both read as null, and writing uses Convert.ToString with the
 * invariant culture, so a null value is stored as an empty string and reads back as null again.
 */
using System;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="string"/>
    /// </summary>
    public class ConfigElementTypeConvertStringStrategy : IConfigElementTypeConvertStrategy
    {
        #region IConfigElementTypeConvertStrategy        

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            // Empty is folded into null, so callers cannot tell an empty stored value from a
            // missing one.
            if (string.IsNullOrEmpty(aElementsStringValue))
            {
                aConvertedValue = null;
            }
            else
            {
                aConvertedValue = aElementsStringValue;
            }
            // Every input counts as convertible, including null.
            return true;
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
            // Gives the same result as the checking method, as that one never fails.
            CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out convertedValue);
            return convertedValue;
        }
        #endregion
    }
}
