/*
 * Picks a unit system from a region's IsMetric flag and turns an EUnitSystem value into display
 * text through the resEUnitSystem resources.
 */
using System;
using System.Globalization;

namespace MIRAVEL.Common.Interface
{
    public static class EUnitSystemExtentions
    {
        /// <summary>
        /// Re-evaluated on every read, since nothing is cached here.
        /// </summary>
        public static EUnitSystem FromCurrentRegion => FromRegionInfo(RegionInfo.CurrentRegion);

        public static EUnitSystem FromRegionInfo(RegionInfo aRegionInfo)
        {
            if (aRegionInfo.IsMetric)
            {
                return EUnitSystem.Metric;
            }

            return EUnitSystem.Imperial;
        }

        /// <summary>
        /// Hilfsmethode, um die Anzeige von Strings zu lokalisieren!
        /// </summary>
        public static string ToDialogString(this EUnitSystem aUnitSystem)
        {
            // The enum member name is the resource key. An undefined value makes GetName return
            // null, so the key falls back to an empty string.
            return resEUnitSystem.ResourceManager.GetString(Enum.GetName(typeof(EUnitSystem), aUnitSystem) ?? string.Empty, resEUnitSystem.Culture);
        }
    }
}
