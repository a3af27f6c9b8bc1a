/*
 * Hosts a ucConfiguration3 editor in a modal tool window and turns its view model's edits into
 * commit, revert and delete actions. Assigning ConfigurationView docks the editor into
 * panelControl1 and subscribes to its view model and grid events, so it must be set before
 * ShowView. Accept commits and stays open, OK commits and closes, and Cancel reverts and closes.
 * Closing by any other route asks whether pending changes should be saved, guarded by
 * m_Ask4CommitOnClosing.
 */
using System;
using System.Windows.Forms;

using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class MIRAVELConfigurationDialog : DevExpress.XtraEditors.XtraForm, IViewConfigDialog
    {
        #region Member variables
        protected ucConfiguration3 m_ucConfig = null;
        /// <summary>
        /// True while closing should still ask about unsaved changes; OK, Cancel and the closing
        /// handler clear it so the question is asked no more than once.
        /// </summary>
        protected bool m_Ask4CommitOnClosing = true;
        #endregion

        #region Constructor    
        public MIRAVELConfigurationDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region Menu Events
        protected void acceptButton_Click(object sender, EventArgs e)
        {
            ConfigurationView.ViewModel.CommitChanges2Config();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            // Leaves m_Ask4CommitOnClosing set, so FormClosing still offers to save pending
            // changes.
            Close();
        }

        protected void cancelButton_Click(object sender, EventArgs e)
        {
            ConfigurationView.ViewModel.RevertChanges();
            m_Ask4CommitOnClosing = false; 
            Close();            
        }

        protected void deleteButton_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Soll der ausgewählte Konfigurationsparameter gelöscht werden", "Löschen eines Konfigurationsparameters", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IConfigElement LConfigElem;
                // The focused row handle is read once and used for both the view model and the
                // grid. The view model entry is deleted first, while the handle still refers to
                // the same row.
                int LBrowseRow = m_ucConfig.GridView.FocusedRowHandle;
                LConfigElem = (IConfigElement)m_ucConfig.GridView.GetRow(LBrowseRow);
                if (LConfigElem != null)
                {
                    ConfigurationView.ViewModel.DeleteConfigElement(LConfigElem.PropertyName, LBrowseRow);
                    m_ucConfig.GridView.DeleteRow(LBrowseRow);
                } //Ansonsten kommt der Löschbutton garnicht zur Anzeige.                          
            }
        }

        protected void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetRemoveButtonEnable();
        }

        protected void GridView_RowCountChanged(object sender, EventArgs e)
        {
            SetRemoveButtonEnable();
        }

        protected void MIRAVELConfigurationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_Ask4CommitOnClosing)
            {
                // ChangedElements being non-empty is what counts as pending changes here.
                if (((IViConfiguration)m_ucConfig).ViewModel.ChangedElements.Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Sollen die Änderungen gespeichert werden?", "Ausstehende Änderungen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ((IViConfiguration)m_ucConfig).ViewModel.CommitChanges2Config();
                    }
                }
                m_Ask4CommitOnClosing = false;
            }
        }

        protected void InitConfigControl()
        {
            if (m_ucConfig != null)
            {
                m_ucConfig.Dock = DockStyle.Fill;
                panelControl1.Controls.Add(m_ucConfig);

                // Keeps the Accept button's enabled state in step with whether the view model has
                // data to commit.
                ConfigurationView.ViewModel.Data2CommitExistChange += new Data2CommitExistEventHandler(ViewModel_Data2CommitExistChange);

                // Both events re-evaluate the Delete button, so it turns off when the focus is
                // lost or the last row is removed.
                m_ucConfig.GridView.FocusedRowChanged += this.GridView_FocusedRowChanged;
                m_ucConfig.GridView.RowCountChanged += this.GridView_RowCountChanged;                
            }            
        }

        protected void okButton_Click(object sender, EventArgs e)
        {
            ConfigurationView.ViewModel.CommitChanges2Config();
            m_Ask4CommitOnClosing = false;
            Close();
        }
        #endregion

        #region Private methods
        protected void SetButtonEnable(bool aEnable, DevExpress.XtraEditors.SimpleButton aButton)
        {
            aButton.Enabled = aEnable;
        }

        private void SetRemoveButtonEnable()
        {
            // Delete is enabled only when a focused row object exists.
            if (m_ucConfig.GridView.GetFocusedRow() != null)
            {
                SetButtonEnable(true, deleteButton);
            }
            else
            {
                SetButtonEnable(false, deleteButton);
            }
        }

        protected void ViewModel_Data2CommitExistChange(object sender, Data2CommitExistEventArgs args)
        {
            // Accept follows the event's Data2RevertExist flag.
            acceptButton.Enabled = args.Data2RevertExist;
        }
        #endregion

        #region IViewConfigDialog Members
        public void ShowView()
        {
            // Modal: the call returns only after the dialog has closed.
            ShowDialog();
        }
        #endregion

        #region IViewConfigDialog Member properties
        public IViConfiguration ConfigurationView
        {
            get
            {
                return(m_ucConfig);
            }
            set
            {
                IViConfiguration LConfigView = value;
                // A value that is not a ucConfiguration3 fails this cast with
                // InvalidCastException; null leaves the dialog without an editor and skips setup.
                m_ucConfig = (ucConfiguration3)LConfigView;
                if (m_ucConfig != null)
                {
                    InitConfigControl();
                }
            }
        }        
        #endregion
    }
}
