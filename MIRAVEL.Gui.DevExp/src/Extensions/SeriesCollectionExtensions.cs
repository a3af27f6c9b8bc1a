/*
 * Finds chart series by their first value data member rather than by series name, and reads or
 * sets their visibility through that lookup.
 */
using System.Linq;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class SeriesCollectionExtensions
    {
        public static bool SetDiagramSeriesVisibility(this SeriesCollection aDiagramSeries, string aSeriesName, bool aIsShowSerie)
        {
            if (aDiagramSeries.GetDiagramSeries(aSeriesName) is Series lDiagramSeries)
            {
                lDiagramSeries.Visible = aIsShowSerie;
                // Returns Visible as read back after the assignment; when no matching Series
                // exists, the method returns false.
                return lDiagramSeries.Visible;
            }
            return false;
        }

        public static bool IsSeriesVisible(this SeriesCollection aDiagramSeries, string aValueDataMembersName)
        {
            return aDiagramSeries.GetDiagramSeries(aValueDataMembersName)?.Visible ?? false;
        }

        public static ISeries GetDiagramSeries(this SeriesCollection aDiagramSeries, string aValueDataMembersName)
        {
            // Items that are not Series never match, and when several share the member the first
            // one wins.
            return aDiagramSeries.FirstOrDefault(a => (a as Series)?.ValueDataMembers[0] == aValueDataMembersName);
        }
    }
}
