using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using System;
using System.Globalization;

namespace MIRAVEL.Common.UnitSystem
{
  public class ConfigurationManagerUnitConverter : IConfigurationManagerUnitConverter
  {
    private IMetricToImperialUnitMapping m_MetricToImperialUnitMapping;
    private IUnitHelper m_UnitHelper;

    private IMetricToImperialUnitMapping MetricToImperialUnitMapping
    {
      get { return m_MetricToImperialUnitMapping ?? (m_MetricToImperialUnitMapping = ContainerProvider.GetInstance<IMetricToImperialUnitMapping>()); }
    }

    private IUnitHelper UnitHelper
    {
      get { return m_UnitHelper ?? (m_UnitHelper = ContainerProvider.GetInstance<IUnitHelper>()); }
    }

    /// <summary>
    /// Converts from a metric config unit to its imperial counterpart, unless the given system is
    /// None or already the unit's own system.
    /// </summary>
    public object ConvertValueToCurrentUnitSystem(EUnitSystem aCurrentUnitSystem, object aConfigValue, EUnits aConfigValueUnit)
    {
      // A None system, a null value, a None unit or a unit of the current system returns the
      // value unchanged.
      if (aCurrentUnitSystem == EUnitSystem.None || aConfigValue == null || aConfigValueUnit == EUnits.None
          || UnitHelper.GetUnitSystemForUnit(aConfigValueUnit) == aCurrentUnitSystem)
      {
        return aConfigValue;
      }

      EUnits imperialUnit = MetricToImperialUnitMapping.GetImperialUnit(aConfigValueUnit);

      object valuePropertyInCurrentUnitSystem = aConfigValue;
      // Numbers are converted with the invariant culture.
      if (aConfigValue.IsNumber())
      {
        double valueInMetric = Convert.ToDouble(aConfigValue, CultureInfo.InvariantCulture);

        valuePropertyInCurrentUnitSystem = UnitHelper.ConvertValue(valueInMetric, aConfigValueUnit, imperialUnit);
      }
      else if (aConfigValue is string aConfigValueInStringRep && double.TryParse(aConfigValueInStringRep, NumberStyles.Any, CultureInfo.InvariantCulture, out double value))
      {
        valuePropertyInCurrentUnitSystem = UnitHelper.ConvertValue(value, aConfigValueUnit, imperialUnit);
      }

      // The result is a double after a conversion, otherwise the original object.
      return valuePropertyInCurrentUnitSystem;
    }
  }
}
