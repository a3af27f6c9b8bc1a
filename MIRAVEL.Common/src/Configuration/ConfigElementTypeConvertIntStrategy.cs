/*
 * Converts configuration string values to int and back for the value converter. Reading uses
 * int.TryParse and gives null with false on failure; writing uses Convert.ToString with the
 * invariant culture, so a null value is written as an empty string.
 */
using System;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="int"/>
    /// </summary>
    public class ConfigElementTypeConvertIntStrategy : IConfigElementTypeConvertStrategy
    {
        #region IConfigElementTypeConvertStrategy

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            bool result = false;
            aConvertedValue = null;

            int intValue;
            // Uses the default integer style with the current culture: surrounding white space and
            // a leading sign are allowed, but "1,000", "1.5" and values outside the Int32 range
            // fail.
            if (int.TryParse(aElementsStringValue, out intValue))
            {
                aConvertedValue = intValue;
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
            // The success flag is dropped, so an unparsable string yields null.
            CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out convertedValue);
            return convertedValue;
        }
        #endregion
    }
}
