/*
 * Holds a default value together with its unit and returns it converted when a different unit
 * system is asked for. The unit system of the stored value and the converted value are both
 * resolved on first use through the container and then cached.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Configuration
{
    public class ConfigurationDefaultValueWithUnit : IConfigurationDefaultValue
    {
        private readonly object m_Value;
        private readonly EUnits m_Unit;

        private EUnitSystem? m_DefaultValueUnitSystem;
        private object m_ValueForOtherUnitSystem;

        public ConfigurationDefaultValueWithUnit(object aValue, EUnits aUnit)
        {
            m_Value = aValue;
            m_Unit = aUnit;
        }
        public object GetDefaultValue(EUnitSystem aUnitSystem)
        {
            // The unit system of the stored unit is looked up once from IUnitHelper and kept for
            // later calls.
            if (!m_DefaultValueUnitSystem.HasValue)
            {
                var unitHelper = ContainerProvider.GetInstance<IUnitHelper>();
                m_DefaultValueUnitSystem = unitHelper.GetUnitSystemForUnit(m_Unit);
            }

            // When the request matches the stored value's unit system, the value is returned
            // without any conversion.
            if (m_DefaultValueUnitSystem == aUnitSystem)
                return m_Value;

            // The converted value is computed once, for the unit system of the first non-matching
            // call, and reused by every later non-matching call; a null result is computed again
            // each time.
            if (m_ValueForOtherUnitSystem == null)
            {
                var configManagerUnitSystemConverter = ContainerProvider.GetInstance<IConfigurationManagerUnitConverter>();
                m_ValueForOtherUnitSystem = configManagerUnitSystemConverter.ConvertValueToCurrentUnitSystem(aUnitSystem, m_Value, m_Unit);
            }

            return m_ValueForOtherUnitSystem;
        }
    }
}
