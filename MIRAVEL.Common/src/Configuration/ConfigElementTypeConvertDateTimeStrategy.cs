/*
 * Converts configuration string values to DateTime and back for the value converter. Writing uses
 * the round-trip "O" format, which keeps full precision and the kind of the date, and reading uses
 * DateTime.TryParse, which returns null and false on failure.
 */
using System;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// A special convert strategy to convert a <see cref="string"/> to a <see cref="DateTime"/>
    /// </summary>
    public class ConfigElementTypeConvertDateTimeStrategy : IConfigElementTypeConvertStrategy
    {
        #region IConfigElementTypeConvertStrategy

        /// <see cref="IConfigElementTypeConvertStrategy.CanConvertElementsStringValue2ElementsDataTypeValue(string, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue)
        {
            bool result = false;
            aConvertedValue = null;

            DateTime dateTimeValue;
            // Parses with the current thread culture, so hand-written dates are read by the rules
            // of the machine's culture rather than a fixed format.
            if (DateTime.TryParse(aElementsStringValue, out dateTimeValue))
            {
                aConvertedValue = dateTimeValue;
                result = true;
            }

            return result;
        }

        /// <see cref="IConfigElementTypeConvertStrategy.ElementsDataTypeValueToString(object)"/>
        public string ElementsDataTypeValueToString(object aValue)
        {
            // The cast accepts a DateTime or null; any other type throws InvalidCastException, and
            // null gives a null string through the null-conditional call.
            DateTime? dateTimeValue = (DateTime?)aValue;
            return dateTimeValue?.ToString("O");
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
