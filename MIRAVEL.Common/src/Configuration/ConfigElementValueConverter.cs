/*
 * Switches configuration values between their stored string form and the typed value given by
 * EConfigDataType, delegating each conversion to one strategy per data type. The strategy table is
 * built in the constructor and looked up by the element's or the caller's data type. Reading an
 * element first picks its current, default or last value string by EConfigValueType and then lets
 * the strategy convert it; writing calls the strategy's ElementsDataTypeValueToString.
 * ConfigElementFactory creates one of these lazily and uses the writing method to turn typed
 * defaults and current values into strings.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Special converter to switch between <see cref="string"/> and any other Datatype which is derivated by <see cref="EConfigDataType"/>
    /// </summary>
    public class ConfigElementValueConverter : IConfigElementValueConverter
    {
        #region Fields

        /// <summary>
        /// Protected, so a subclass can replace or extend the strategy table after InitStrategyDic
        /// runs.
        /// </summary>
        protected IDictionary<EConfigDataType, IConfigElementTypeConvertStrategy> m_ConvertDataTypeStratregies;

        #endregion

        #region Constructor

        /// <summary>
        /// Standard contructor
        /// </summary>
        public ConfigElementValueConverter()
        {
            // Must run before any conversion, as every public method indexes this table.
            InitStrategyDic();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the dictionary with the corresponding strategies, which are in used to cast a <see cref="string"/> to any other datatype.
        /// </summary>
        protected void InitStrategyDic()
        {
            // A fresh dictionary is built on each call, so calling this again discards any
            // strategies a subclass added.
            m_ConvertDataTypeStratregies = new Dictionary<EConfigDataType, IConfigElementTypeConvertStrategy>();
            m_ConvertDataTypeStratregies.Add(EConfigDataType.INT, new ConfigElementTypeConvertIntStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.BOOL, new ConfigElementTypeConvertBoolStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.DATE, new ConfigElementTypeConvertDateTimeStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.DOUBLE, new ConfigElementTypeConvertDoubleStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.DECIMAL, new ConfigElementTypeConvertDecimalStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.LONG, new ConfigElementTypeConvertLongStrategy());
            m_ConvertDataTypeStratregies.Add(EConfigDataType.STRING, new ConfigElementTypeConvertStringStrategy());
            // Each data type has exactly one entry; adding one twice throws ArgumentException, and
            // a type missing here throws KeyNotFoundException on lookup.
            m_ConvertDataTypeStratregies.Add(EConfigDataType.GUID, new ConfigElementTypeConvertGuidStrategy());
        }

        /// <see cref="IConfigElementValueConverter.ConvertElementsStringValue2ElementsDataTypeValue(IConfigElement, EConfigValueType)"/>
        public object ConvertElementsStringValue2ElementsDataTypeValue(IConfigElement aConfigElement, EConfigValueType aValueType)
        {
            // The string value is chosen before the data type is read, so an unknown value type
            // still reaches the strategy as null.
            string elementsStringValue = GetElementsStringValueByActualValueType(aConfigElement, aValueType);
            // The element's DataType is read through Value and must be set; with a string chosen
            // as null, most strategies return null.
            return m_ConvertDataTypeStratregies[aConfigElement.DataType.Value].ConvertElementsStringValue2ElementsDataTypeValue(elementsStringValue);
        }

        private string GetElementsStringValueByActualValueType(IConfigElement aConfigElement, EConfigValueType aValueType)
        {
            string result = null;
            // CURRENT, DEFAULT and LAST_CURRENT map to the element's current, default and last
            // value.
            switch (aValueType)
            {
                case EConfigValueType.CURRENT:
                    result = aConfigElement.CurrentValue;
                    break;
                case EConfigValueType.DEFAULT:
                    result = aConfigElement.DefaultValue;
                    break;
                case EConfigValueType.LAST_CURRENT:
                    result = aConfigElement.LastValue;
                    break;
                // Any other value type leaves the result null.
                default:
                    break;
            }
            return result;
        }

        /// <see cref="IConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(string, EConfigDataType, out object)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, EConfigDataType aDataType, out object aConvertedValue)
        {
            // Both the success flag and the converted value come straight from the strategy for
            // aDataType.
            return m_ConvertDataTypeStratregies[aDataType].CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out aConvertedValue);
        }

        /// <see cref="IConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(string, EConfigDataType)"/>
        public bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, EConfigDataType aDataType)
        {
            // Same check without exposing the value; the string strategy always reports true here.
            object convertedValue;
            return m_ConvertDataTypeStratregies[aDataType].CanConvertElementsStringValue2ElementsDataTypeValue(aElementsStringValue, out convertedValue);
        }

        /// <see cref="IConfigElementValueConverter.ElementsDataTypeValueToString(object, EConfigDataType)"/>
        public string ElementsDataTypeValueToString(object aValue, EConfigDataType aDataType)
        {
            // A data type without a strategy throws KeyNotFoundException instead of returning a
            // string.
            return m_ConvertDataTypeStratregies[aDataType].ElementsDataTypeValueToString(aValue);
        }


        #endregion
    }
}
