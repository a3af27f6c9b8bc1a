/*
 * Holds the localized sign texts for units, read from resUnitSigns into two tables when the
 * provider is constructed. One table is keyed by unit. The other has two levels, keyed by unit
 * system and then unit type, and holds each system's default sign. Lookups check for the key first
 * and return an empty string when it is missing instead of throwing.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Collections;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
    public class UnitResourceTextsProvider : IUnitResourceTextsProvider
    {
        private readonly IDictionary<EUnits, string> m_UnitToResource;
        private readonly DictionaryLevel2<EUnitSystem, EUnitType, string> m_DefaultUnitSignTexts;

        public UnitResourceTextsProvider()
        {
            m_UnitToResource = new Dictionary<EUnits, string>();

            // Dictionary.Add throws on a repeated key, so each unit may be registered only once.
            // Units not listed here, such as SquareMeter, KubicMeter or Point, get an empty sign.
            m_UnitToResource.Add(EUnits.Meter, resUnitSigns.UnitSignMeter);
            m_UnitToResource.Add(EUnits.Centimeter, resUnitSigns.UnitSignCentimeter);
            m_UnitToResource.Add(EUnits.Millimeter, resUnitSigns.UnitSignMilimeter);
            m_UnitToResource.Add(EUnits.DegreeCelsius, resUnitSigns.UnitSignCelsius);
            m_UnitToResource.Add(EUnits.Feet, resUnitSigns.UnitSignFeet);
            m_UnitToResource.Add(EUnits.Inch, resUnitSigns.UnitSignInch);
            m_UnitToResource.Add(EUnits.Yard, resUnitSigns.UnitSignYard);
            m_UnitToResource.Add(EUnits.DegreeFarenheit, resUnitSigns.UnitSignFahrenheit);
            m_UnitToResource.Add(EUnits.BarManometer, resUnitSigns.UnitSignBar);
            m_UnitToResource.Add(EUnits.Psi, resUnitSigns.UnitSignPsi);
            m_UnitToResource.Add(EUnits.Kpa, resUnitSigns.UnitSignKPa);
            m_UnitToResource.Add(EUnits.LiterPerSecond, resUnitSigns.UnitSignLiterPerSecond);
            m_UnitToResource.Add(EUnits.MililiterPerMinute, resUnitSigns.UnitSignMilliliterPerMinute);
            m_UnitToResource.Add(EUnits.FlOzPerMinute, resUnitSigns.UnitSignFlOzPerMinute);

            m_DefaultUnitSignTexts = new DictionaryLevel2<EUnitSystem, EUnitType, string>();

            // Only Length and Temperature entries exist, so any other unit type returns an empty
            // string in either system.
            m_DefaultUnitSignTexts.Add(EUnitSystem.Metric, EUnitType.Length, resUnitSigns.UnitSignMeter);
            m_DefaultUnitSignTexts.Add(EUnitSystem.Imperial, EUnitType.Length, resUnitSigns.UnitSignFeet);

            m_DefaultUnitSignTexts.Add(EUnitSystem.Metric, EUnitType.Temperature, resUnitSigns.UnitSignCelsius);
            m_DefaultUnitSignTexts.Add(EUnitSystem.Imperial, EUnitType.Temperature, resUnitSigns.UnitSignFahrenheit);
        }

        public string GetUnitSignText(EUnits aUnit)
        {
            var result = string.Empty;
            if (m_UnitToResource.ContainsKey(aUnit))
            {
                result = m_UnitToResource[aUnit];
            }
            return result;
        }

        public string GetDefaultUnitSignText(EUnitType aUnitType, EUnitSystem aUnitSystem)
        {
            var result = string.Empty;
            // Contains gets the system and then the type, the same order used when adding,
            // matching the table's outer and inner keys.
            if (m_DefaultUnitSignTexts.Contains(aUnitSystem, aUnitType))
            {
                result = m_DefaultUnitSignTexts.GetValue(aUnitSystem, aUnitType);
            }
            return result;
        }
    }
}
