/*
 * Produces display sign texts for units. It asks the unit-system determinator whether a unit
 * belongs to a system and fetches the text from the resource provider, both resolved lazily from
 * ContainerProvider. A sign is only returned when the unit belongs to the system being asked
 * about, so a mismatch comes back as an empty string rather than a sign from the other system.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using System;

namespace MIRAVEL.Common.UnitSystem
{
    public class UnitTextHelper : IUnitTextHelper
    {
        private IUnitSystemTypeDeterminator m_UnitSystemTypeDeterminator;
        private IUnitResourceTextsProvider m_UnitResourceTextsProvider;

        private IUnitResourceTextsProvider UnitResourceTextsProvider
        {
            get { return m_UnitResourceTextsProvider ?? (m_UnitResourceTextsProvider = ContainerProvider.GetInstance<IUnitResourceTextsProvider>()); }
        }

        private IUnitSystemTypeDeterminator UnitSystemTypeDeterminator
        {
            get { return m_UnitSystemTypeDeterminator ?? (m_UnitSystemTypeDeterminator = ContainerProvider.GetInstance<IUnitSystemTypeDeterminator>()); }
        }

        public string GetDefaultUnitSignDisplayText4UnitSystem(EUnitType aUnitType, EUnitSystem aUnitSystem)
        {
            return UnitResourceTextsProvider.GetDefaultUnitSignText(aUnitType, aUnitSystem);
        }

        public string GetUnitSignDisplayText4UnitSystem(EUnits aUnit, EUnitSystem aUnitSystem)
        {
            var unitToDisplay = string.Empty;

            // The metric pass runs first and yields text only when the requested system is Metric
            // and the unit is metric. For example Inch with Metric fails the unit check here and
            // the system check in the imperial pass, so it returns empty.
            unitToDisplay = GetUnitSign(
                        aUnit,
                        aUnitSystem,
                        EUnitSystem.Metric,
                        (aDeterminator, aUnits) => aDeterminator.IsMetricUnit(aUnit));

            if (string.IsNullOrEmpty(unitToDisplay))
            {
                unitToDisplay = GetUnitSign(
                    aUnit,
                    aUnitSystem,
                    EUnitSystem.Imperial,
                    (aDeterminator, aUnits) => aDeterminator.IsImperialUnit(aUnit));
            }

            return unitToDisplay;
        }

        /// <summary>
        /// Derives the system from the unit itself rather than from the project, checking metric
        /// first. A unit that is neither metric nor imperial gives an empty string.
        /// </summary>
        public string GetUnitSignDisplayText(EUnits aUnit)
        {
            var result = string.Empty;
            EUnitSystem? unitSystem = null;

            if (UnitSystemTypeDeterminator.IsMetricUnit(aUnit))
            {
                unitSystem = EUnitSystem.Metric;
            }
            else if (UnitSystemTypeDeterminator.IsImperialUnit(aUnit))
            {
                unitSystem = EUnitSystem.Imperial;
            }

            if (unitSystem.HasValue)
            {
                result = GetUnitSignDisplayText4UnitSystem(aUnit, unitSystem.Value);
            }

            return result;
        }


        private string GetUnitSign(EUnits aUnit, EUnitSystem aUnitSystem, EUnitSystem aUnitSystemToChech4Equal, Func<IUnitSystemTypeDeterminator, EUnits, bool> aCheckUnit4UnitSystemFunc)
        {
            var result = string.Empty;
            if (aUnitSystem == aUnitSystemToChech4Equal)
            {
                // The check receives aUnit here, the same unit the lambdas in
                // GetUnitSignDisplayText4UnitSystem capture, so their unused second parameter
                // changes nothing.
                if (aCheckUnit4UnitSystemFunc(UnitSystemTypeDeterminator, aUnit))
                {
                    result = UnitResourceTextsProvider.GetUnitSignText(aUnit);
                }
            }
            return result;
        }
    }
}
