/*
 * Builds a small fixed-size dialog in code: a masked password field on top, OK and Cancel in a
 * bottom panel. ShowModal empties the field and then blocks in ShowDialog. OK passes the typed
 * text to ViewModel.SwitchOffExProtection, and only a true result closes the dialog with OK; false
 * leaves it open for another try. Cancel, or Esc through CancelButton, closes it with
 * DialogResult.Cancel because the button carries that result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Passwortabfrage zum Abschalten des Ex-Schutzes; schließt erst, wenn das ViewModel das
    /// Passwort annimmt, oder mit Abbrechen.
    /// </summary>
    public class ExProtectionKeyDlg : XtraForm, IViExProtectionDlg
    {
        private readonly TextEdit m_PasswordEdit = new TextEdit { Dock = DockStyle.Top, Name = "passwordTextEdit" };
        private readonly SimpleButton m_OkButton = new SimpleButton { Dock = DockStyle.Left, Width = 100, Name = "okButton", Text = "OK" };
        /// <summary>
        /// The preset DialogResult closes the modal dialog without any click handler.
        /// </summary>
        private readonly SimpleButton m_CancelButton = new SimpleButton { Dock = DockStyle.Right, Width = 100, Name = "cancelButton", Text = "Abbrechen", DialogResult = DialogResult.Cancel };

        public ExProtectionKeyDlg()
        {
            Name = "ExProtectionKeyDlg";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 70);
            m_PasswordEdit.Properties.PasswordChar = '*';
            m_OkButton.Click += OkButton_Click;
            PanelControl buttonPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            buttonPanel.Controls.AddRange(new Control[] { m_OkButton, m_CancelButton });
            Controls.AddRange(new Control[] { m_PasswordEdit, buttonPanel });
            // Enter triggers the OK click, so it goes through the same password check.
            AcceptButton = m_OkButton;
            CancelButton = m_CancelButton;
        }

        /// <summary>
        /// The form itself serves as the synchronising object, because every WinForms Control
        /// implements ISynchronizeInvoke.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;
        public IVmBobExtentionForExProtection ViewModel { get; set; }
        /// <summary>
        /// Write-only, so the view model can enable or disable OK but never read the state back.
        /// </summary>
        public bool OkButtonEnabled { set { m_OkButton.Enabled = value; } }
        bool IViExProtectionDlg.Visible => Visible;

        public void ShowModal(ISynchronizeInvoke aOwner)
        {
            // Clearing first means a password typed in an earlier session never reappears.
            m_PasswordEdit.EditValue = string.Empty;
            // An owner that is not a Control becomes null, and the dialog is then shown without an
            // explicit owner.
            ShowDialog(aOwner as Control);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (ViewModel.SwitchOffExProtection(m_PasswordEdit.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
