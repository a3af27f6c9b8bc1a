using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.UnitSystem;
using Ioc = MIRAVEL.Common.Interface.Container.ContainerProvider;

namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    /// Represents a class implementing <see cref="IUnitSystemProvider" /> interface.
    /// </summary>
    public class UnitSystemFromConfig : IUnitSystemProvider
    {



        #region Consts



        /// <summary>
        /// The configured length unit must equal this text exactly, case included, for the imperial
        /// system to be chosen.
        /// </summary>
        private const string IMPERIAL_DEFAULT_UNIT = "ft";



        #endregion Consts



        #region Private Members



        // config manager instance
        private IConfigurationManager m_ConfigurationManager;



        // Get instance of config manager or load it anew.
        private IConfigurationManager ConfigurationManager
            => m_ConfigurationManager ?? (m_ConfigurationManager = Ioc.GetInstance<IConfigurationManager>("ConfigurationManager"));



        #endregion Private Members



        #region IUnitSystemProvider Implementation



        /// <summary>
        /// Gets the unit system.
        /// </summary>
        /// <returns></returns>
        public virtual EUnitSystem GetUnitSystem()
        {
            return GetUnitSystemFromConfig();
        }



        #endregion IUnitSystemProvider Implementation



        #region Internal Methods



        /// <summary>
        /// Gets the unit system from config.
        /// </summary>
        /// <returns></returns>
        protected EUnitSystem GetUnitSystemFromConfig()
        {
            // Metric is the fallback whenever the configured value is missing or is any text other
            // than the imperial unit.
            var unitSystem = EUnitSystem.Metric;

            // The value arrives as an object and is compared through ToString, so non-string
            // configuration values are also accepted.
            var lengthUnitConfig = ConfigurationManager.GetValue(MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Application.LengthUnit);

            if (IsImperialUnitString(lengthUnitConfig))
            {
                unitSystem = EUnitSystem.Imperial;
            }

            return unitSystem;
        }



        #endregion



        #region Internal Methods



        // Returns whether the specified unit object denotes the imperial default unit.
        private bool IsImperialUnitString(object aUnitObject)
        {
            // A missing configuration entry counts as not imperial, which keeps the metric
            // default.
            if (aUnitObject == null)
            {
                return false;
            }

            return aUnitObject.ToString() == IMPERIAL_DEFAULT_UNIT;
        }



        #endregion Internal Methods
    }
}
