namespace MIRAVEL.Common.Interface.Configuration
{
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Common.Interface.UnitSystem;

    /// <summary>
    /// This delivers methode to create configuration parameters.
    /// </summary>
    public class ConfigurationParamPropertiesHelper
    {
        /// <summary>
        /// Cached factory from the container, filled on first use. Subclasses can assign it first,
        /// and the getter then never asks the container.
        /// </summary>
        protected static IConfigurationParamPropertiesFactory m_ParamPropertiesFactory;

        /// <summary>
        /// Gets the param properties factory.
        /// </summary>
        /// <value>The param properties factory.</value>
        private static IConfigurationParamPropertiesFactory ParamPropertiesFactory
        {
            get
            {
                // Resolves once and keeps the result. Two threads reading it together may each
                // resolve an instance, and the last assignment is the one kept.
                return m_ParamPropertiesFactory ?? (m_ParamPropertiesFactory = ContainerProvider.GetInstance<IConfigurationParamPropertiesFactory>());
            }
        }

        /// <summary>
        /// Creates a configuration parameter.
        /// </summary>
        /// <param name="aConfigurationKey">The key of the parameter</param>
        /// <param name="aDefaultValue">The default value of the parameter</param>
        /// <param name="aDataType">The data type of the parameter</param>
        /// <returns></returns>
        public static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType)
        {
            // Every overload forwards to the same factory, so a missing container registration
            // shows up on the first call to any of them.
            return ParamPropertiesFactory.CreateParamProperties(aConfigurationKey, aDefaultValue, aDataType);
        }

        /// <summary>
        /// Creates a configuration parameter.
        /// </summary>
        /// <param name="aConfigurationKey">The key of the parameter</param>
        /// <param name="aDefaultValue">The default value of the parameter</param>
        /// <param name="aDataType">The data type of the parameter</param>
        /// <param name="aUnit">The physical unit for the value</param>
        /// <returns></returns>
        public static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, object aDefaultValue, EConfigDataType aDataType, EUnits aUnit)
        {
            // Same as above, but also passes the physical unit the value is expressed in.
            return ParamPropertiesFactory.CreateParamProperties(aConfigurationKey, aDefaultValue, aDataType, aUnit);
        }

        /// <summary>
        /// Creates a unique configuration parameter.
        /// </summary>
        /// <param name="aConfigurationKey">The key of the parameter</param>
        /// <param name="aDataType">The data type of the parameter</param>
        /// <param name="aDefaultValue">The default value of the parameter</param>
        /// <returns></returns>
        public static IConfigurationParamProperties CreateConfigParamUnique(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue)
        {
            // The argument order differs from CreateConfigParam (data type comes before the
            // default value). The trailing true asks the factory for a unique parameter.
            return ParamPropertiesFactory.CreateParamProperties(aConfigurationKey, aDataType, aDefaultValue, true);
        }

        /// <summary>
        /// Creates a configuration parameter.
        /// </summary>
        /// <param name="aConfigurationKey">The key of the parameter</param>
        /// <param name="aDataType">The data type of the parameter</param>
        /// <param name="aDefaultValueMetric">The default value of the parameter for the metric system</param>
        /// <param name="aDefaultValueImperial">The default value of the parameter for the English system</param>
        /// <returns></returns>
        public static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValueMetric,
                                                                               object aDefaultValueImperial)
        {
            // Takes separate defaults for metric and imperial. The factory decides which one
            // applies.
            return ParamPropertiesFactory.CreateParamProperties(aConfigurationKey, aDataType, aDefaultValueMetric, aDefaultValueImperial);
        }

        /// <summary>
        /// Gets the configuration param properties.
        /// </summary>
        /// <param name="aConfigurationKey">The key of the parameter</param>
        /// <returns>the full properties object</returns>
        public static IConfigurationParamProperties GetConfigurationParamProperties(string aConfigurationKey)
        {
            // Looks up an existing parameter by key. What happens with an unknown key is up to the
            // factory.
            return ParamPropertiesFactory.GetParamProperties(aConfigurationKey);
        }
    }
}
