/*
 * Converts bool flags into DevExpress chart visibility and DefaultBoolean values: true maps to
 * Visible or True, and false maps to Hidden or False.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class ChartElementVisibilityExtensions
    {
        /// <summary>
        /// bool in ChartElementVisibility konvertieren
        /// </summary>
        public static ChartElementVisibility ToChartElementVisibility(this bool aIsVisible)
        {
            return aIsVisible ? ChartElementVisibility.Visible : ChartElementVisibility.Hidden;
        }

        /// <summary>
        /// bool in DefaultBoolean konvertieren
        /// </summary>
        public static DefaultBoolean ToDefaultBoolean(this bool aValue)
        {
            return aValue ? DefaultBoolean.True : DefaultBoolean.False;
        }
    }
}
