/*
 * Translates a unit to its counterpart in the other unit system using two fixed lookup tables
 * filled in the constructor, one per direction. The tables are not mirror images. Centimeter and
 * Millimeter both map to Inch, while Inch maps back to Millimeter. Yard maps to Meter, while Meter
 * maps to Feet. So Centimeter → Inch → Millimeter does not return to the start.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.UnitSystem
{
    public class MetricToImperialUnitMapping : IMetricToImperialUnitMapping
    {
        private readonly IDictionary<EUnits, EUnits> m_MetricToImperialUnitMap;
        private readonly IDictionary<EUnits, EUnits> m_ImperialToMetricUnitMap;

        public MetricToImperialUnitMapping()
        {
            m_MetricToImperialUnitMap = new Dictionary<EUnits, EUnits>();
            m_MetricToImperialUnitMap[EUnits.Meter] = EUnits.Feet;
            m_MetricToImperialUnitMap[EUnits.Centimeter] = EUnits.Inch;
            m_MetricToImperialUnitMap[EUnits.Millimeter] = EUnits.Inch;
            m_MetricToImperialUnitMap[EUnits.SquareMeter] = EUnits.SquareFoot;
            m_MetricToImperialUnitMap[EUnits.KubicMeter] = EUnits.KubicFoot;
            m_MetricToImperialUnitMap[EUnits.DegreeCelsius] = EUnits.DegreeFarenheit;

            m_ImperialToMetricUnitMap = new Dictionary<EUnits, EUnits>();
            m_ImperialToMetricUnitMap[EUnits.Feet] = EUnits.Meter;
            m_ImperialToMetricUnitMap[EUnits.Yard] = EUnits.Meter;
            m_ImperialToMetricUnitMap[EUnits.Inch] = EUnits.Millimeter;
            m_ImperialToMetricUnitMap[EUnits.SquareFoot] = EUnits.SquareMeter;
            m_ImperialToMetricUnitMap[EUnits.KubicFoot] = EUnits.KubicMeter;
            m_ImperialToMetricUnitMap[EUnits.DegreeFarenheit] = EUnits.DegreeCelsius;
        }

        public EUnits GetMetricUnit(EUnits aImperialUnit)
        {
            return TryGetUnitFromMap(aImperialUnit, m_ImperialToMetricUnitMap);
        }

        public EUnits GetImperialUnit(EUnits aMetricUnit)
        {
            return TryGetUnitFromMap(aMetricUnit, m_MetricToImperialUnitMap);
        }

        /// <summary>
        /// TryGetValue leaves result at the enum's default (zero) value when the key is absent, so
        /// an unmapped unit such as Point returns that value instead of throwing.
        /// </summary>
        private EUnits TryGetUnitFromMap(EUnits aUnitToMap, IDictionary<EUnits, EUnits> aUnitMap)
        {
            EUnits result;
            aUnitMap.TryGetValue(aUnitToMap, out result);
            return result;
        }
    }
}
