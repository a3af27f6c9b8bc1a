using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Used to create <see cref="IConfigElement"/>s.
    /// </summary>
    public class ConfigElementFactory : IConfigElementFactory
    {
        #region Fields

        private IConfigElementValueConverter m_ConfigElementValueConverter;

        #endregion

        #region Properties

        private IConfigElementValueConverter ConfigElementValueConverter
        {
            get
            {
                // The converter is created on first use and then reused; this is not synchronized,
                // so concurrent first calls may each create one.
                return m_ConfigElementValueConverter ?? (m_ConfigElementValueConverter = new ConfigElementValueConverter());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the <see cref="IConfigElement"/> with the given <paramref name="aConfigElementName"/>, the <paramref name="aConfigDataType"/>and the <paramref name="aDefaultValue"/>.
        /// </summary>
        public IConfigElement CreateConfigElement<T>(string aConfigElementName, EConfigDataType aConfigDataType, T aDefaultValue)
        {
            // A null default is stored as an empty string rather than passed to the strategy, so
            // the element never holds a null default text.
            string defaultValueString = aDefaultValue == null ? string.Empty : ConfigElementValueConverter.ElementsDataTypeValueToString(aDefaultValue, aConfigDataType);
            return new ConfigElement(aConfigElementName, aConfigDataType, defaultValueString);
        }

        /// <summary>
        /// Creates the <see cref="IConfigElement"/> with the given <paramref name="aConfigElementName"/>, the <paramref name="aConfigDataType"/>, the <paramref name="aDefaultValue"/> and the <paramref name="aCurrentValue"/>
        /// </summary>
        public IConfigElement CreateConfigElement<T>(string aConfigElementName, EConfigDataType aConfigDataType, T aDefaultValue, T aCurrentValue)
        {
            // Null default and current values each become an empty string independently of each
            // other.
            string defaultValueString = aDefaultValue == null ? string.Empty : ConfigElementValueConverter.ElementsDataTypeValueToString(aDefaultValue, aConfigDataType);
            string currentValueString = aCurrentValue == null ? string.Empty : ConfigElementValueConverter.ElementsDataTypeValueToString(aCurrentValue, aConfigDataType);
            return new ConfigElement(aConfigElementName, aConfigDataType, defaultValueString, currentValueString);
        }

        /// <summary>
        /// Creates the <see cref="IConfigElement"/> with the given <paramref name="aConfigElementName"/>, the <paramref name="aConfigDataType"/>,  the <paramref name="aDefaultValue"/>, the <paramref name="aCurrentValue"/> and the <paramref name="aConfigUpdateMode"/>.
        /// </summary>
        public IConfigElement CreateConfigElement<T>(string aConfigElementName, EConfigDataType aConfigDataType, T aDefaultValue, T aCurrentValue, EConfigurationUpdateMode? aConfigUpdateMode)
        {
            // The update mode is passed through as given and may be null.
            string defaultValueString = aDefaultValue == null ? string.Empty : ConfigElementValueConverter.ElementsDataTypeValueToString(aDefaultValue, aConfigDataType);
            string currentValueString = aCurrentValue == null ? string.Empty : ConfigElementValueConverter.ElementsDataTypeValueToString(aCurrentValue, aConfigDataType);
            return new ConfigElement(aConfigElementName, aConfigDataType, defaultValueString, currentValueString, aConfigUpdateMode);
        }

        #endregion
    }
}
