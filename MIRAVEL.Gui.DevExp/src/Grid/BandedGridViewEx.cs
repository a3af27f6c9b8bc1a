/*
 * A banded grid view that hands selection save and restore to a GridViewExImpl built in each
 * constructor. It also offers a static helper that creates a visible, formatted column and
 * optionally places it in a band.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using MIRAVEL.Gui.Interface.Grid;

namespace MIRAVEL.Gui.DevExp.Grid
{
    public class BandedGridViewEx : BandedGridView, IGridViewEx
    {
        #region private Properties

        private GridViewExImpl GridViewExImpl { get; set; }

        #endregion

        #region public

        /// <inheritdoc />
        public BandedGridViewEx()
        {
            // Each instance gets its own helper, so the saved selection state is kept per view.
            GridViewExImpl = new GridViewExImpl(this);
        }

        /// <inheritdoc />
        public BandedGridViewEx(GridControl aOwnerGrid) : base(aOwnerGrid)
        {
            GridViewExImpl = new GridViewExImpl(this);
        }

        /// <inheritdoc />
        public void SaveSelectedRows()
        {
            GridViewExImpl.SaveSelectedRows();
        }

        /// <inheritdoc />
        public void RestoreSelectedRows()
        {
            GridViewExImpl.RestoreSelectedRows();
        }

        /// <inheritdoc />
        public void RestoreFirstSelectedRow()
        {
            GridViewExImpl.RestoreFirstSelectedRow();
        }

        /// <inheritdoc />
        public void SelectRowByData(object aDataRow)
        {
            GridViewExImpl.SelectRowByData(aDataRow);
        }

        #endregion

        public static BandedGridColumn AddColumn(BandedGridView aBandedGridView,
                                                 GridBand aGridBand,
                                                 string aFieldName,
                                                 string aCaption,
                                                 string aToolTip = null,
                                                 FormatType aFormatType = FormatType.None,
                                                 string aDisplayFormat = null)
        {
            // AddField adds the column to the view, and Visible is set because it is not shown by
            // default.
            var lBandedGridColumn = aBandedGridView.Columns.AddField(aFieldName);
            lBandedGridColumn.Visible = true;
            lBandedGridColumn.Caption = aCaption;
            lBandedGridColumn.ToolTip = aToolTip;
            // With the defaults, FormatType is None and the format string is null, so values
            // display unformatted.
            lBandedGridColumn.DisplayFormat.FormatType = aFormatType;
            lBandedGridColumn.DisplayFormat.FormatString = aDisplayFormat;
            // If aGridBand is null, the column belongs to the view but to no band.
            aGridBand?.Columns.Add(lBandedGridColumn);
            return lBandedGridColumn;
        }
    }
}
