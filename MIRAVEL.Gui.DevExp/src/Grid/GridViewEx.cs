/*
 * Extends the DevExpress GridView with selection save and restore (handed to GridViewExImpl),
 * print preview through GridViewExportHelper, and a labelled empty entry in the Excel-style filter
 * popup. It can keep the focused row handle when the data source is replaced, and it flags while
 * that replacement runs. Static helpers save and restore the layout as XML, marshalling onto the
 * UI thread when needed. It also tests whether a double click landed outside rows. The
 * data-controller error panel is suppressed unless the grid is bound through a BindingSource that
 * has a data source.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Grid;
using log4net;

namespace MIRAVEL.Gui.DevExp.Grid
{
    public class GridViewEx : GridView, IGridViewEx
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private GridViewExportHelper m_GridViewExportHelper;

        #region private Properties

        private GridViewExImpl GridViewExImpl { get; set; }

        #endregion

        #region public

        /// <inheritdoc />
        public GridViewEx()
        {
            Init();
        }

        /// <inheritdoc />
        protected override void SetDataSource(BindingContext aContext, object aDataSource, string aDataMember)
        {
            // The handle is captured before the base call because rebinding may move the focus.
            var lFocusedRowHandle = FocusedRowHandle;
            // Handlers triggered during the rebind can check IsDataSourceChanging. The finally
            // block clears it even if binding throws.
            IsDataSourceChanging = true;
            try
            {
                base.SetDataSource(aContext, aDataSource, aDataMember);
                if (PreserveRowHandleWhenSettingDataSource)
                {
                    // Restores the same handle number, which may point to a different item if the
                    // new data is ordered differently.
                    FocusedRowHandle = lFocusedRowHandle;
                }
            }
            finally
            {
                IsDataSourceChanging = false;
            }
        }

        /// <inheritdoc />
        public bool IsDataSourceChanging { get; private set; }

        /// <inheritdoc />
        [Browsable(false)]
        [DefaultValue(false)]
        public bool PreserveRowHandleWhenSettingDataSource { get; set; }

        /// <inheritdoc />
        public GridViewEx(GridControl aOwnerGrid) : base(aOwnerGrid)
        {
            Init();
        }

        #endregion

        private void Init()
        {
            // Both constructors call Init, so every instance has its helpers and the filter-popup
            // handler.
            GridViewExImpl = new GridViewExImpl(this);
            m_GridViewExportHelper = new GridViewExportHelper(this);
            FilterPopupExcelData += FilterPopupExcelData_Event;
            SetFindBehaviourForGridToDevEx14Version();
        }

        private void SetFindBehaviourForGridToDevEx14Version()
        {
            OptionsFind.ParserKind = FindPanelParserKind.DX14;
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

        /// <summary>
        ///     saves the grid settings to the given file.
        ///     returns the error message if saving failed, otherwise null.
        /// </summary>
        public static string SaveLayout(GridView aGridView, string aFileName, bool aStoreDataSettings)
        {
            // When called from another thread, the call re-runs itself on the control's thread
            // through Invoke and returns its result.
            if (aGridView.GridControl.InvokeRequired)
            {
                return (string) aGridView.GridControl.Invoke(new Func<string>(() => SaveLayout(aGridView, aFileName, aStoreDataSettings)));
            }

            try
            {
                // A null file name saves nothing and returns null, the same as success.
                if (aFileName != null)
                {
                    aGridView.OptionsLayout.StoreDataSettings = aStoreDataSettings;
                    aGridView.SaveLayoutToXml(aFileName);
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                return exception.Message;
            }

            return null;
        }

        /// <summary>
        ///     restores grid settings from the given file.
        /// </summary>
        public static void RestoreLayout(GridView aGridView, string aFileName)
        {
            // the grid control must be created to restore complete grid settings. so it is forced to be created.
            if (aGridView.GridControl.InvokeRequired)
            {
                // Called off the UI thread, the restore is re-run synchronously on the control's
                // thread.
                aGridView.GridControl.Invoke((MethodInvoker) delegate { RestoreLayout(aGridView, aFileName); });
                return;
            }

            if (File.Exists(aFileName))
            {
                var lFileName = aFileName;
                // ColumnAutoWidth is kept from before the restore and put back afterwards, even if
                // the restore failed, so the XML file cannot change it.
                var lColumnAutoWidth = aGridView.OptionsView.ColumnAutoWidth;
                try
                {
                    aGridView.GridControl.ForceInitialize();
                    aGridView.RestoreLayoutFromXml(lFileName);
                }
                catch (Exception exception)
                {
                    // A restore error is only logged; the caller gets no result.
                    Log.Error(exception);
                }

                aGridView.OptionsView.ColumnAutoWidth = lColumnAutoWidth;
            }
        }

        public static bool IsDoubleClickOnHeader(object aSender, EventArgs aE)
        {
            var lDxMouseEventArgs = aE as DXMouseEventArgs;
            if (lDxMouseEventArgs != null)
            {
                var lGridHitInfo = (aSender as GridView)?.CalcHitInfo(lDxMouseEventArgs.Location);
                // True for any hit outside a row or row cell, not only for column headers. It is
                // false when the args are not mouse args or the sender is not a GridView.
                return lGridHitInfo != null && !(lGridHitInfo.InRow || lGridHitInfo.InRowCell);
            }

            return false;
        }

        /// <inheritdoc />
        public void ShowPrintPreview()
        {
            // m_GridViewExportHelper ist auf null, wenn VS versucht, die Zeichnung zu aktualisieren und ShowPrintPreview() aufgerufen wird.
            if (m_GridViewExportHelper == null)
            {
                base.ShowPrintPreview();
                return;
            }

            // Otherwise the preview goes through the export helper, which hooks print
            // initialization and the preview form's closing.
            m_GridViewExportHelper.ShowPrintPreview();
        }

        private void FilterPopupExcelData_Event(object sender, FilterPopupExcelDataEventArgs e)
        {
            SetNullValueTextForFilterPopup(e.DisplayTexts);
        }

        private static void SetNullValueTextForFilterPopup(string[] aDisplayTexts)
        {
            for (var i = 0; i < aDisplayTexts.Length; i++)
            {
                if (string.IsNullOrEmpty(aDisplayTexts[i]))
                {
                    // Only the first empty or null entry gets the resource text; the break leaves
                    // any later empty entries unchanged.
                    aDisplayTexts[i] = resMessageText.GridViewEx_FilterPopupExcelData_Event_Leerfelder;
                    break;
                }
            }
        }

        protected override void ShowDataControllerErrorPanel(string aError)
        {
            // The panel is skipped when the grid's DataSource is not a BindingSource, or when the
            // BindingSource has no inner data source.
            if ((GridControl.DataSource as BindingSource)?.DataSource == null)
            {
                return;
            }

            base.ShowDataControllerErrorPanel(aError);
        }
    }
}
