/*
 * Shows or hides a Y axis together with its grid lines; minor grid lines appear only when the axis
 * is visible and aIsMinorVisible is true.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class AxisYBaseExtensions
    {
        public static void SetVisibility(this AxisYBase aAxisY, bool aIsVisible, bool aIsMinorVisible = false)
        {
            aAxisY.Visibility = aIsVisible ? DefaultBoolean.True : DefaultBoolean.False;
            aAxisY.GridLines.Visible = aIsVisible;
            aAxisY.GridLines.MinorVisible = aIsVisible && aIsMinorVisible;
        }
    }
}
