/*
 * Holds a shared default ChartControlConfig instance and two helpers. Each helper applies one
 * setting to every constant line in a collection: title visibility or line thickness.
 */
using DevExpress.XtraCharts;
using MIRAVEL.Gui.Interface;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class ChartControlExtensions
    {
        public static readonly ChartControlConfig DEFAULT_REPORT_PRESSURE_CHART_CONTROL_CONFIG = new ChartControlConfig();

        private static void SetAxisTitleVisibility(ConstantLineCollection aAxisConstantLines, bool aIsVisible)
        {
            // A null collection is ignored, so axes without constant lines need no check by the
            // caller.
            if (aAxisConstantLines == null)
            {
                return;
            }
            foreach (ConstantLine lAxisConstantLine in aAxisConstantLines)
            {
                lAxisConstantLine.Title.Visible = aIsVisible;
            }
        }

        private static void SetAxisConstantLinesThickness(ConstantLineCollection aAxisConstantLines,
            int aLineThickness)
        {
            // Same null rule as the title helper; every line in the collection gets the same
            // thickness.
            if (aAxisConstantLines == null)
            {
                return;
            }
            foreach (ConstantLine lAxisConstantLine in aAxisConstantLines)
            {
                lAxisConstantLine.LineStyle.Thickness = aLineThickness;
            }
        }

    }
}
