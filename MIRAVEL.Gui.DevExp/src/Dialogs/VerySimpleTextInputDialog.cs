/*
 * Builds a modal input dialog with an icon, a prompt and one text field per label, and returns
 * what the user typed. Every public Show overload ends in the private Show, which rebuilds the
 * fields from scratch, so one instance can show a different layout on each call. The single-value
 * overloads pass one empty label, which yields one field. OK stays disabled while the first field
 * holds only whitespace; the other fields are never checked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Einfacher Texteingabedialog: Symbol, Text und ein Eingabefeld je Beschriftung. OK ist erst
    /// möglich, wenn das erste Feld mehr als Leerzeichen enthält.
    /// </summary>
    public class VerySimpleTextInputDialog : XtraForm, IVerySimpleTextInputDialog
    {
        private readonly PictureBox m_IconPictureBox = new PictureBox { Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage, Name = "iconPictureBox" };
        private readonly LabelControl m_TextLabel = new LabelControl { Dock = DockStyle.Fill, Name = "textLabel" };
        private readonly TableLayoutPanel m_InputPanel = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Name = "inputPanel" };
        private readonly SimpleButton m_OkButton = new SimpleButton { Dock = DockStyle.Right, Width = 100, Name = "okButton", Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton m_CancelButton = new SimpleButton { Dock = DockStyle.Right, Width = 100, Name = "cancelButton", Text = "Abbrechen", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Holds the edits of the current call in label order; UpdateOkButton reads index 0 and
        /// Show copies their texts back by index.
        /// </summary>
        private readonly List<TextEdit> m_InputEdits = new List<TextEdit>();

        public VerySimpleTextInputDialog()
        {
            Name = "VerySimpleTextInputDialog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 150);
            PanelControl headPanel = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            // WinForms docks the last control in a collection first, so the icon takes the left
            // edge before the fill label takes the rest, and OK ends up to the right of Cancel.
            headPanel.Controls.AddRange(new Control[] { m_TextLabel, m_IconPictureBox });
            PanelControl buttonPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            buttonPanel.Controls.AddRange(new Control[] { m_CancelButton, m_OkButton });
            Controls.AddRange(new Control[] { m_InputPanel, headPanel, buttonPanel });
            // Enter acts as OK and Esc as Cancel; the buttons' DialogResult values close the modal
            // dialog.
            AcceptButton = m_OkButton;
            CancelButton = m_CancelButton;
        }

        public IDialogReturn Show(Image aDialogIcon, string aCaption, string aText)
        {
            return Show(aDialogIcon, aCaption, aText, string.Empty);
        }

        public IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, string aInitialValue)
        {
            return Show(aDialogIcon, aCaption, aText, new[] { string.Empty }, new[] { aInitialValue });
        }

        /// <summary>
        /// Das Feld nimmt höchstens aMaxLength Zeichen an; die virtuelle Tastatur zeigt dieser
        /// Dialog nicht, daher bleibt aIgnoreVirtualKeyboardSetting ohne Wirkung.
        /// </summary>
        public IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, string aInitialValue, int aMaxLength, bool aIgnoreVirtualKeyboardSetting = false)
        {
            return Show(aDialogIcon, aCaption, aText, new[] { string.Empty }, new[] { aInitialValue }, aMaxLength);
        }

        public IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, IList<string> aLabels, IList<string> aInitialValues)
        {
            // A length of 0 leaves the fields without a limit in the editor.
            return Show(aDialogIcon, aCaption, aText, aLabels, aInitialValues, 0);
        }

        private IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, IList<string> aLabels, IList<string> aInitialValues, int aMaxLength)
        {
            Text = aCaption;
            m_TextLabel.Text = aText;
            m_IconPictureBox.Image = aDialogIcon;
            m_InputPanel.Controls.Clear();
            m_InputEdits.Clear();
            for (int i = 0; i < aLabels.Count; i++)
            {
                TextEdit edit = new TextEdit { Dock = DockStyle.Fill, Name = "inputTextEdit" + i };
                edit.Properties.MaxLength = aMaxLength;
                // Missing initial values give empty fields and extra ones are dropped; e.g. 3
                // labels with 1 value fill only the first field.
                edit.EditValue = i < aInitialValues.Count ? aInitialValues[i] : string.Empty;
                // Subscribed after the initial value is set, so filling the field triggers no
                // check; the call after the loop sets the starting state.
                edit.EditValueChanged += (aSender, aE) => UpdateOkButton();
                m_InputPanel.Controls.Add(new LabelControl { Text = aLabels[i], AutoSize = true }, 0, i);
                m_InputPanel.Controls.Add(edit, 1, i);
                m_InputEdits.Add(edit);
            }
            UpdateOkButton();

            IDialogReturn dialogReturn = new DialogReturn();
            // Any result other than OK, such as closing the window, counts as Cancel.
            dialogReturn.DialogStatus = ShowDialog() == DialogResult.OK ? EDialogResult.OK : EDialogResult.Cancel;
            // Texts are copied back whether the user confirmed or cancelled, indexed from 0 in
            // field order.
            for (int i = 0; i < m_InputEdits.Count; i++)
            {
                dialogReturn.ReturnValues[i] = m_InputEdits[i].Text;
            }
            return dialogReturn;
        }

        private void UpdateOkButton()
        {
            // E.g. "   " disables OK and " a" enables it; with no fields at all OK stays enabled.
            m_OkButton.Enabled = m_InputEdits.Count == 0 || m_InputEdits[0].Text.Trim().Length > 0;
        }
    }
}
