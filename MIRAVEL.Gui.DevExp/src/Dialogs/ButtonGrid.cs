/*
 * Displays a list of ButtonGridData items as a single column of full-width buttons in a DevExpress
 * grid, and raises ButtonClick with the chosen item. The constructor builds the column, view
 * options, drawing and click handlers once, and only in user mode. Each time a cell is drawn, the
 * button's caption, tooltip and image are set from that row. Setting DataSource also measures the
 * widest caption, which MinSize reports. MaxSize is derived from the row count, so a layout can
 * size the control to fit all buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ExecutionMode = MIRAVEL.Common.Tools.ExecutionMode;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public partial class ButtonGrid : XtraUserControl, IXtraResizableControl
    {
        private int m_BestWidth;

        private const string TEMP_AMPERSAND_REPLACER = "_$_$_";

        public ButtonGrid()
        {
            InitializeComponent();
            // InitGrid runs only when ExecutionMode.IsUserMode is true; otherwise the grid keeps
            // its bare designer state with no columns.
            if (ExecutionMode.IsUserMode)
            {
                InitGrid();
            }
        }

        private void InitGrid()
        {
            // The column must be added first, because CalculateBestWidth reads Columns[0] and the
            // draw handler matches on the field name "Caption".
            AddButtonColumnToGrid();
            InitGridView();
            InitGridViewToDrawButtonCell();
            InitGridViewButtonClick();
        }

        private void InitGridViewButtonClick()
        {
            gridView.KeyDown += GridView_KeyDown;
            gridView.RowCellClick += GridView_RowCellClick;
        }

        private void InitGridViewToDrawButtonCell()
        {
            gridView.Appearance.SelectedRow.ForeColor = ForeColor;
            gridView.CustomDrawCell += GridView_CustomDrawCell;
        }

        private void InitGridView()
        {
            gridView.Appearance.Empty.BackColor = BackColor;
            gridView.OptionsView.ShowColumnHeaders = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // ShowAlways draws the button in every row, not just the focused one; with Editable
            // false, the cells never open an editor.
            gridView.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gridView.OptionsBehavior.Editable = false;
        }

        private void AddButtonColumnToGrid()
        {
            gridView.Columns.AddVisible("Caption").ColumnEdit = GetGridButton();
        }

        private RepositoryItemButtonEdit GetGridButton()
        {
            // HideTextEditor shows only the editor's button and no text box, so each cell appears
            // as a plain button. Buttons[0] is the editor's button that later receives its caption
            // per cell.
            var lRepositoryItemButtonEdit = new RepositoryItemButtonEdit {TextEditStyle = TextEditStyles.HideTextEditor};
            lRepositoryItemButtonEdit.Buttons[0].Appearance.ForeColor = ForeColor;
            return lRepositoryItemButtonEdit;
        }

        public IList<ButtonGridData> DataSource
        {
            // Returns null if the grid control is missing or the bound object is not an
            // IList<ButtonGridData>.
            get { return gridControl?.DataSource as IList<ButtonGridData>; }
            set
            {
                if (gridControl != null)
                {
                    gridControl.DataSource = value;
                    // The width is measured again for each new list, so MinSize follows the
                    // current captions.
                    CalculateBestWidth();
                }
            }
        }

        private void CalculateBestWidth()
        {
            // With HideTextEditor, the caption text would not count toward the best width, so the
            // style is switched to Standard for the measurement and then restored. Example: a best
            // width of 120 gives m_BestWidth 170.
            if (gridView.Columns[0].ColumnEdit is RepositoryItemButtonEdit lRepositoryItemButtonEdit)
            {
                var lUserControlBackup = lRepositoryItemButtonEdit.TextEditStyle;
                lRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.Standard;
                m_BestWidth = gridView.Columns[0].GetBestWidth() + 50;
                lRepositoryItemButtonEdit.TextEditStyle = lUserControlBackup;
            }
        }

        private void GridView_CustomDrawCell(object aSender, RowCellCustomDrawEventArgs aE)
        {
            if (IsEditorButtonColumn(aE.Column))
            {
                var lEditorButton = GetEditorButtonByCell(aE.Cell);
                if (lEditorButton != null)
                {
                    // The caption comes from the cell's display text of the Caption field. Leading
                    // line breaks are removed first, then ampersands are handled.
                    lEditorButton.Caption = AvoidButtonUnderScore(RemoveLeadingLineBreak(aE.DisplayText));
                    lEditorButton.ToolTip = lEditorButton.Caption;
                    ShowButtonWithImageOrOnlyText(GetButtonGridData(aE), lEditorButton);
                }
            }
        }

        private string AvoidButtonUnderScore(string aButtonText)
        {
            // Lone ampersands are dropped so no letter becomes a mnemonic, and "& " is doubled so
            // it shows as a literal ampersand. Example: "A & B&C" becomes "A _$_$_B&C", then "A
            // _$_$_BC", then "A && BC".
            return aButtonText?.Replace("& ", TEMP_AMPERSAND_REPLACER).Replace("&", "").Replace(TEMP_AMPERSAND_REPLACER, "&& ");
        }

        private string RemoveLeadingLineBreak(string aText)
        {
            // Trims leading CR characters, then leading LF characters. "\r\nOK" becomes "OK", but
            // in "\r\n\r\nOK" the second pair stays.
            return aText?.TrimStart('\r').TrimStart('\n');
        }

        private ButtonGridData GetButtonGridData(RowCellCustomDrawEventArgs aE)
        {
            return gridView.GetRow(aE.RowHandle) as ButtonGridData;
        }

        private static void ShowButtonWithImageOrOnlyText(ButtonGridData aButtonGridData, EditorButton aEditorButton)
        {
            // The Glyph kind lets the button show its caption and image instead of a predefined
            // symbol.
            aEditorButton.Kind = ButtonPredefines.Glyph;
            if (aButtonGridData?.Icon != null)
            {
                aEditorButton.ImageLocation = ImageLocation.MiddleLeft;
                aEditorButton.Image = aButtonGridData.Icon;
            }
            else
            {
                aEditorButton.ImageLocation = ImageLocation.Default;
                // The image is set to null explicitly so a row without an icon shows no image left
                // on this button by an earlier call.
                aEditorButton.Image = null;
            }
        }

        private static EditorButton GetEditorButtonByCell(object aCell)
        {
            // Hard casts: this throws if the cell is not a grid cell with a button-edit view info.
            // Only the first right-side button is used; the method returns null when there is
            // none.
            var lBaseEditViewInfo = (ButtonEditViewInfo) ((GridCellInfo) aCell).ViewInfo;
            return lBaseEditViewInfo.RightButtons != null && lBaseEditViewInfo.RightButtons.Count > 0 ? lBaseEditViewInfo.RightButtons[0].Button : null;
        }

        private static bool IsEditorButtonColumn(GridColumn aGridColumn)
        {
            return aGridColumn.FieldName == "Caption";
        }

        public event ButtonGridPressedEventHandler ButtonClick;

        private void GridView_KeyDown(object aSender, KeyEventArgs aE)
        {
            if (aE.KeyCode == Keys.Return)
            {
                // Return presses the button of the focused row, which lets keyboard users choose
                // without a mouse.
                InvokeButtonPressEvent(aSender);
            }
        }

        private void GridView_RowCellClick(object aSender, RowCellClickEventArgs aE)
        {
            InvokeButtonPressEvent(aSender);
        }

        private void InvokeButtonPressEvent(object aSender)
        {
            // The sender passed on is the grid view, not this control. The item is the focused
            // row's ButtonGridData, or null if that row holds something else.
            ButtonClick?.Invoke(aSender, gridView.GetRow(gridView.FocusedRowHandle) as ButtonGridData);
        }

        /// <summary>
        /// Width 0 leaves the width unconstrained. Height is rows × RowHeight plus the separator
        /// lines between them. Example: 4 rows, RowHeight 30 and FixedLineWidth 2 give 120 + 6 =
        /// 126.
        /// </summary>
        public Size MaxSize => DataSource == null ? Size.Empty : new Size(0, CellsHeightSum + CellsSpaceHeightSum);
        public Size MinSize => new Size(m_BestWidth, 0);

        private int CellsSpaceHeightSum => (DataSource.Count - 1) * gridView.FixedLineWidth;

        private int CellsHeightSum => DataSource.Count * gridView.RowHeight;

        public void SetFocusToPreselectedButton(object aPreselectedButton)
        {
            var lRowHandle = gridView.GetRowHandle(DataSource.IndexOf(GetButtonGridDataByAssociatedData(aPreselectedButton)));
            // If no item's Value equals the argument, IndexOf returns -1. Any handle that is not
            // positive falls back to the first row.
            gridView.FocusedRowHandle = lRowHandle > 0 ? lRowHandle : 0;
        }

        private ButtonGridData GetButtonGridDataByAssociatedData(object aPreselectedButton)
        {
            // Uses object.Equals, so value types and types that override Equals match by value.
            // Only the first match is returned.
            return DataSource.FirstOrDefault(aA => Equals(aA.Value, aPreselectedButton));
        }
    }
}
