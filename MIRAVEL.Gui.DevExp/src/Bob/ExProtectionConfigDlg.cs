/*
 * A two-stage confirmation dialog. ShowModal resets it to the first stage, where only the first
 * text box is active. When the view model's single-argument CheckInput accepts that text, the
 * dialog moves to the second stage: the first box is locked, and the other two boxes and btnOK are
 * enabled. In the second stage, btnOK passes both values to the two-argument CheckInput and closes
 * the dialog only if that check succeeds. Enter runs whichever stage is active, and Escape closes
 * the dialog. ViewModel must be assigned before any button or key is used.
 */
using MIRAVEL.Gui.Interface.Bob;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// Bestätigungsdialog für Bob-Extern-Schutz.
    /// </summary>
    public partial class ExProtectionConfigDlg : DevExpress.XtraEditors.XtraForm, IViExProtectionDlg
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ExProtectionConfigDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK-Button enabled oder nicht
        /// </summary>
        public bool OkButtonEnabled
        {
            get 
            { 
                return simpleButtonOKPasswort.Enabled; 
            }

            set 
            { 
                // Enabling the button also moves focus to the first text box, so the user can
                // start typing right away.
                simpleButtonOKPasswort.Enabled = value;
                if (value == true)
                {
                    dxVerySimpleTextbox1.Focus();
                }
            }
        }

        /// <summary>
        /// INvoker
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get 
            { 
                // The form itself is the invoker, so callers can marshal calls onto its UI thread
                // through ISynchronizeInvoke.
                return this; 
            }
        }

        /// <summary>
        /// Viewmodel
        /// </summary>
        public IVmBobExtentionForExProtection ViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// Sichtbarkeit
        /// </summary>
        bool IViExProtectionDlg.Visible
        {
            get
            {
                // The explicit interface implementation exposes only a getter that reads the
                // form's own Visible state.
                return base.Visible;
            }
        }

        /// <summary>
        /// Anzeigen der Form
        /// </summary>
        /// <param name="aOwner"></param>
        public void ShowModal(ISynchronizeInvoke aOwner)
        {
            // Every call starts from a clean first stage: all three boxes are cleared, and the
            // second-stage controls are disabled.
            btnOK.Enabled = false;
            dxVerySimpleTextbox1.EditValue = "";
            dxVerySimpleTextbox2.EditValue = "";
            dxVerySimpleTextbox3.EditValue = "";
            dxVerySimpleTextbox2.Enabled = false;
            dxVerySimpleTextbox3.Enabled = false;
            labelControl2.Enabled = false;
            labelControl3.Enabled = false;
            dxVerySimpleTextbox1.Enabled = true;
            labelControl1.Enabled = true;
            // If aOwner is not a Control, the cast yields null and the dialog is shown without an
            // explicit owner.
            ShowDialog(aOwner as Control);
        }

        /// <summary>
        /// OKButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOKPasswort_Click(object sender, EventArgs e)
        {
            // A null value is turned into an empty string. On a false result nothing changes, and
            // the user stays in the first stage.
            if (ViewModel.CheckInput(dxVerySimpleTextbox1.EditValue?.ToString() ?? string.Empty) == true)
            {
                btnOK.Enabled = true;
                dxVerySimpleTextbox2.Enabled = true;
                dxVerySimpleTextbox3.Enabled = true;
                labelControl2.Enabled = true;
                labelControl3.Enabled = true;
                dxVerySimpleTextbox1.Enabled = false;
                labelControl1.Enabled = false;
            }
        }

        /// <summary>
        /// OKButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Unlike the first stage, null values are passed through as null. The dialog stays
            // open while the check fails.
            if (ViewModel.CheckInput(dxVerySimpleTextbox2.EditValue?.ToString(), dxVerySimpleTextbox3.EditValue?.ToString()) == true)
            {
                Close();
            }
        }

        /// <summary>
        /// Tastendruck.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The dialog's own key handling runs first, and the base handling runs only for keys
            // it did not consume.
            bool result = ProcessCmdKeyIntern(ref msg, keyData);

            if (result == false)
            {
                result = base.ProcessCmdKey(ref msg, keyData);
            }

            return result;
        }

        /// <summary>
        /// Tastendruck.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
        {
            bool result = false;
            // While the form is hidden, no key is handled here.
            if (this.Visible == false)
            {
                return result;
            }

            switch (keyData)
            {
                case (Keys.Enter):
                    // Once the first check has succeeded, btnOK is enabled, so Enter skips this
                    // branch and runs the final check instead.
                    if (this.simpleButtonOKPasswort.Enabled == true && this.btnOK.Enabled == false)
                    {
                        simpleButtonOKPasswort_Click(this, EventArgs.Empty);
                        result = true;
                    }
                    else if(this.btnOK.Enabled == true)
                    {
                        btnOK_Click(this, EventArgs.Empty);
                        result = true;
                    }
                    break;

                case (Keys.Escape):
                    // Escape closes the dialog in either stage.
                    btnCancel_Click(this, EventArgs.Empty);
                    result = true;
                    break;

                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel.
            Close();
        }
    }
}
