/*
 * Shows configuration elements from an IVmViConfiguration view model in a DevExpress grid and
 * turns grid events into view-model calls. DataChanged binds the list the view model supplies.
 * ValidateRow hands new rows to ValidateOnAdd and edited rows to ValidateOnChange. The view
 * model's ChangedElements, keyed by row handle, decides each row's colour and whether its
 * CurrentValue cell opens for editing. The view model also pushes results back through
 * ConfigElementChanged, MarkRow, RevertElemet, SetFocusedRowCellErrorState and DeleteElement.
 * ViewModel must be assigned before rows are painted, edited or validated, because those handlers
 * read it directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class ucConfiguration3 : DevExpress.XtraEditors.XtraUserControl, IViConfiguration
    {
        /// <summary>
        /// Assigned only through the ViewModel property; the row-style, editor and validation
        /// handlers all read it.
        /// </summary>
        protected IVmViConfiguration m_ViewModel;

        public ucConfiguration3()
        {
            this.InitializeComponent();

            // Lists every EConfigDataType value in the DataType column's lookup; this must come
            // after InitializeComponent, which creates repDataTypeLookUp.
            this.repDataTypeLookUp.DataSource = Enum.GetValues(typeof (EConfigDataType));
            // The handlers attach through GridView, which reads Views[0], and that view exists
            // only once InitializeComponent has added ConfigurationGrid to the view collection.
            this.RegisterEvents();

        }

        
        #region private methods

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                // Views[0] is ConfigurationGrid, the one view the designer adds to the control's
                // ViewCollection.
                return (DevExpress.XtraGrid.Views.Grid.GridView)this.MIRAVELConfigurationGrid.Views[0];
            }
        }
        
        
            private void RegisterEvents()
        {
            this.GridView.RowCountChanged += this.View_RowCountChanged;
            this.GridView.FocusedRowChanged += this.GridView_FocusedRowChanged;
            this.GridView.RowStyle += this.GridView_RowStyle;
            this.GridView.InvalidRowException += this.GridView_InvalidRowException;
            this.GridView.ShowingEditor += this.GridView_ShowingEditor;
            this.GridView.ValidateRow += this.GridView_ValidateRow;
            
        }


        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SetRemoveButtonEnableState();

        }

        private void GridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // When ValidateRow sets e.Valid to false, this keeps the grid from showing its default
            // error message box.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void GridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows with no entry in ChangedElements keep the default appearance; ReadSupplement
            // and ReadChange entries get no colour either.
            if (this.m_ViewModel.ChangedElements.ContainsKey(e.RowHandle))
            {
                if (this.m_ViewModel.ChangedElements[e.RowHandle].EditState ==
                    EConfigEditState.Supplement)
                {
                    e.Appearance.BackColor = System.Drawing.Color.AliceBlue;
                }
                else if (this.m_ViewModel.ChangedElements[e.RowHandle].EditState ==
                         EConfigEditState.Change)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange;
                }
            }
        }

        private void GridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // On the new-item row every column is editable except LastValue and ChangingDate,
            // which are not entered by hand.
            if (view.IsNewItemRow(view.FocusedRowHandle) &
                view.Columns["LastValue"] != view.FocusedColumn &
                view.Columns["ChangingDate"] != view.FocusedColumn)
            {
                e.Cancel = false;
            }
            else if (view.Columns["CurrentValue"] == view.FocusedColumn)
            {
                // On existing rows only CurrentValue can be edited, and not on a row whose pending
                // edit state is Supplement.
                if (this.m_ViewModel.ChangedElements.ContainsKey(view.FocusedRowHandle))
                {
                    if (this.m_ViewModel.ChangedElements[view.FocusedRowHandle].EditState ==
                        EConfigEditState.Supplement)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {
                // Every other column of an existing row stays read-only.
                e.Cancel = true;
            }
        }

        private void GridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            IConfigElement changedElement = (IConfigElement)this.GridView.GetRow(e.RowHandle);
            // Whether a row is added or changed depends on whether the focused row is the new-item
            // row. For an add, the view model receives RowCount - 1 rather than e.RowHandle,
            // because the new-item row's handle is a special negative constant.
            if (this.GridView.IsNewItemRow(this.GridView.FocusedRowHandle))
            {
                bool isValid = this.m_ViewModel.ValidateOnAdd((IConfigElement)e.Row, this.GridView.RowCount-1);
                e.Valid = isValid;
            }
            else
            {
                bool isValid = this.m_ViewModel.ValidateOnChange((IConfigElement)e.Row, e.RowHandle);
                e.Valid = isValid;
            }
        }

        private void SetRemoveButtonEnableState()
        {
        }

        #endregion

        #region events

        /// <summary>
        /// Adding, deleting or rebinding rows changes the row count, so the remove-button state is
        /// evaluated again.
        /// </summary>
        private void View_RowCountChanged(object sender, EventArgs e)
        {
            this.SetRemoveButtonEnableState();
        }

        #endregion

        #region public methods

        public void ConfigElementChanged(IConfigElement aChangedElement)
        {
           
            int? rowHandle = null;
            
            // Linear search by PropertyName, using the loop index as the row handle. The first
            // match wins; with no match the method does nothing.
            for (int i = 0; i < this.GridView.RowCount; i++)
            {
                if (aChangedElement.PropertyName.Equals(((IConfigElement)this.GridView.GetRow(i)).PropertyName))
                {
                    rowHandle = i;
                    break;
                }
            }
            if(rowHandle != null)
            {
                IConfigElement updateElement = (IConfigElement)this.GridView.GetRow((int)rowHandle);
                // Copies four values into the bound object in place, leaving PropertyName and
                // DataType as they are. RefreshRow is needed because the grid is not told when the
                // object is edited directly.
                updateElement.CurrentValue = aChangedElement.CurrentValue;
                updateElement.DefaultValue = aChangedElement.DefaultValue;
                updateElement.LastValue = aChangedElement.LastValue;
                updateElement.ChangingDate = aChangedElement.ChangingDate;

                this.GridView.RefreshRow((int)rowHandle);
            }
        }

        public void DataChanged()
        {
            // Replaces the whole data source with the view model's current list, so any grid edits
            // still pending are lost.
            System.ComponentModel.IBindingList configElements = this.m_ViewModel.GetConfigurationElementList();
            this.MIRAVELConfigurationGrid.DataSource = configElements;
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// These return each column's FieldName, the bound property name, not its caption. The same
        /// strings work as keys for GridView.Columns, for example in SetFocusedRowCellErrorState.
        /// </summary>
        public string ConfigNameHeader
        {
            get { return this.colpropertyName.FieldName; }
        }

        public string DatatypeHeader
        {
            get { return this.coldataType.FieldName; }
        }

        public string DefaultValueHeader
        {
            get { return this.coldefaultValue.FieldName; }
        }

        public string CurrentValueHeader
        {
            get { return this.colcurrentValue.FieldName; }
        }

        public string LastValueHeader
        {
            get { return this.collastValue.FieldName; }
        }

        public string ChangingDateHeader
        {
            get { return this.colchangingDate.FieldName; }
        }
    

        public bool IsVisible
        {
            get { return this.Visible; }
        }

        public IVmViConfiguration ViewModel
        {
            get { return this.m_ViewModel; }
            set { this.m_ViewModel = value; }
        }

        public void MarkRow(EConfigEditState aEditState, int aRowHandle)
        {
            switch (aEditState)
            {
                // A Supplement colours the new-item row no matter what aRowHandle is, while a
                // Change colours the given row.
                case EConfigEditState.Supplement:
                {
                    ((GridViewInfo)this.GridView.GetViewInfo()).GetGridRowInfo(
                        DevExpress.XtraGrid.GridControl.NewItemRowHandle).Appearance.BackColor =
                        Color.AliceBlue;
                    break;
                }
                case EConfigEditState.Change:
                {
                    ((GridViewInfo)this.GridView.GetViewInfo()).GetGridRowInfo(aRowHandle).Appearance.BackColor =
                        Color.Orange;
                    break;
                }
                case EConfigEditState.ReadSupplement:
                case EConfigEditState.ReadChange:
                {
                    break;
                }
            }

            // Forces aRowHandle to repaint so that the colour change shows.
            this.GridView.InvalidateRow(aRowHandle);
        }

        public void RevertElemet(int aRowHandle, IConfigElement aElement2Revert2)
        {
            IConfigElement revertElement = (IConfigElement) this.GridView.GetRow(aRowHandle);

            // If no row exists at aRowHandle, nothing is reverted.
            if (revertElement != null)
            {
                // Only non-null values are copied back, so a null field in aElement2Revert2 leaves
                // the row's current value in place.
                if (aElement2Revert2.DefaultValue != null)
                {
                    revertElement.DefaultValue = aElement2Revert2.DefaultValue;
                }
                if (aElement2Revert2.CurrentValue != null)
                {
                    revertElement.CurrentValue = aElement2Revert2.CurrentValue;
                }
                if (aElement2Revert2.ChangingDate != null)
                {
                    revertElement.ChangingDate = aElement2Revert2.ChangingDate;
                }
                if (aElement2Revert2.LastValue != null)
                {
                    revertElement.LastValue = aElement2Revert2.LastValue;
                }

                this.GridView.RefreshRow(aRowHandle);
            }
        }

        public void SetFocusedRowCellErrorState(string aColumnHeader, string aErrorMessage)
        {
            // aColumnHeader must be a column FieldName, such as the value of CurrentValueHeader;
            // the error is shown on that cell of the focused row.
            this.GridView.SetColumnError(this.GridView.Columns[aColumnHeader], aErrorMessage);
        }

        public void DeleteElement(int aRowHandle)
        {
            this.GridView.DeleteRow(aRowHandle);
            // After the delete, this handle refers to the row that moved up into the deleted row's
            // place, and that row is repainted.
            this.GridView.RefreshRow(aRowHandle);
        }

        public void SetButtonEnableState(bool aEnable)
        {
        }

        public void ShowView()
        {
        }


        #endregion
    }
}
