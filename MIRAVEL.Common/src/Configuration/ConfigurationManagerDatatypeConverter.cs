/*
 * Converts raw configuration values to the CLR type matching a numeric EConfigDataType through a
 * table of Convert calls built once per instance. Data types without an entry are returned
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    public class ConfigurationManagerDatatypeConverter : IConfigurationManagerDatatypeConverter
    {
        private IDictionary<EConfigDataType, Func<object, IConvertible>> m_ConvertibleDatatypes;

        public ConfigurationManagerDatatypeConverter()
        {
            InitConvertibleDatatypes();
        }
        public object ConvertToDatatype(object aValueToConvert, EConfigDataType aDataType)
        {
            object result = aValueToConvert;
            // The constructor already filled the table, so this call only does work if the field
            // was never set.
            InitConvertibleDatatypes();

            // BOOL, DATE, STRING and GUID have no entry, so such values pass through as given.
            if (m_ConvertibleDatatypes.ContainsKey(aDataType))
                result = m_ConvertibleDatatypes[aDataType].Invoke(aValueToConvert);

            return result;
        }

        private void InitConvertibleDatatypes()
        {
            if (m_ConvertibleDatatypes == null)
            {
                m_ConvertibleDatatypes = new Dictionary<EConfigDataType, Func<object, IConvertible>>();
                // Double and decimal use the invariant culture, so "2.5" converts to 2.5 whatever
                // the machine's culture; a null value converts to zero.
                m_ConvertibleDatatypes.Add(EConfigDataType.DOUBLE, x => Convert.ToDouble(x, CultureInfo.InvariantCulture));
                m_ConvertibleDatatypes.Add(EConfigDataType.DECIMAL, x => Convert.ToDecimal(x, CultureInfo.InvariantCulture));
                // Int and long use the current culture for strings, and a double input is rounded
                // to the nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4.
                m_ConvertibleDatatypes.Add(EConfigDataType.INT, x => Convert.ToInt32(x));
                m_ConvertibleDatatypes.Add(EConfigDataType.LONG, x => Convert.ToInt64(x));
            }
        }
    }
}
