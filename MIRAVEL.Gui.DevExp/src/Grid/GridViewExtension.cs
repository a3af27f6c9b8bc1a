/*
 * Tells whether a grid view is filtered, either by an enabled filter expression or by text in the
 * find panel.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace MIRAVEL.Gui.DevExp.Grid
{
    public static class GridViewExtension
    {
        public static bool IsFilterActive(this GridViewEx aGridView)
        {
            // The cast makes the call bind to the GridView overload instead of this one.
            return IsFilterActive((GridView) aGridView);
        }

        public static bool IsFilterActive(this GridView aGridView)
        {
            return aGridView != null &&
                   (!string.IsNullOrEmpty(aGridView.ActiveFilterString) && aGridView.ActiveFilterEnabled || !string.IsNullOrEmpty(aGridView.FindFilterText));
        }
    }
}
