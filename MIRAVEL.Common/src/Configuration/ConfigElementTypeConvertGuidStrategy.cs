/*
 * Converts configuration string values to Guid and back for the value converter. Reading uses
 * Guid.TryParse and returns null with false on failure; writing goes through Convert.ToString with
 * the invariant culture.
 */
using System;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="Guid"/>
    /// </summary>
    public class ConfigElementTypeConvertGuidStrategy : IConfigElementTypeConvertStrategy
    {
        #region IConfigElementTypeConvertStrategy

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsGuidValue, out object aConvertedValue)
        {
            Guid guidValue;
            // Guid.TryParse accepts the standard forms with or without hyphens, braces or
            // parentheses; null or any other text fails.
            if (Guid.TryParse(aElementsGuidValue, out guidValue))
            {
                aConvertedValue = guidValue;
                return true;
            }

            aConvertedValue = null;
            return false;
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ElementsDataTypeValueToString(object)"/>
        public string ElementsDataTypeValueToString(object aValue)
        {
            // A Guid is written in its default hyphenated form, and a null value gives an empty
            // string.
            return Convert.ToString(aValue, CultureInfo.InvariantCulture);
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ConvertElementsStringValue2ElementsDataTypeValue(string)"/>
        public object ConvertElementsStringValue2ElementsDataTypeValue(string aElementsGuidValue)
        {
            object convertedValue;
            // The success flag is dropped, so an unparsable string yields null.
            CanConvertElementsStringValue2ElementsDataTypeValue(aElementsGuidValue, out convertedValue);
            return convertedValue;
        }

        #endregion
    }
}
