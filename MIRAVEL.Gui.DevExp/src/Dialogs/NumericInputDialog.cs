/*
 * Modal number entry with an on-screen keypad and a read-only text field. Prepare picks the
 * strategy once per show: decimal when MaxFractionalPlaces is above zero, integer otherwise. From
 * then on every keypad click, typed character and command key is handed to that strategy, which
 * edits the text through EditValue and SetCursorPosition and reports errors through the two
 * message methods. Show runs Prepare and the modal loop through SynchronizeHelper.Invoke, and
 * reads the value from the strategy only after OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Zahleneingabe mit Ziffernblock. Die Eingabe führt eine Strategie: mit Nachkommastellen in
    /// der Eingabebeschränkung die dezimale, sonst die ganzzahlige; sie prüft auch die Grenzen und
    /// sperrt OK bei einem ungültigen Wert.
    /// </summary>
    public class NumericInputDialog : MIRAVELAnimatedForm, IInputDialog
    {
        private readonly GroupControl m_GroupControl = new GroupControl { Dock = DockStyle.Fill, Name = "groupControl1" };
        private readonly TextEdit m_ValueEdit = new TextEdit { Dock = DockStyle.Top, Name = "valueTextEdit" };
        private readonly LabelControl m_ErrorLabel = new LabelControl { Dock = DockStyle.Top, Name = "errorLabel", Visible = false };
        /// <summary>
        /// A 4x4 grid; the key table in the constructor fills it row by row.
        /// </summary>
        private readonly TableLayoutPanel m_KeyPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4, Name = "keyPanel" };
        private readonly SimpleButton m_SeparatorButton = new SimpleButton { Dock = DockStyle.Fill, Name = "btnSeparator" };
        private readonly SimpleButton m_NegativeButton = new SimpleButton { Dock = DockStyle.Fill, Name = "btnNegative", Text = "+/-" };
        private readonly SimpleButton m_OkButton = new SimpleButton { Dock = DockStyle.Fill, Name = "btnOK", Text = "OK" };
        private readonly SimpleButton m_CancelButton = new SimpleButton { Dock = DockStyle.Fill, Name = "btnCancel", Text = "Esc", DialogResult = DialogResult.Cancel };
        private INumericInputDialogStrategy m_Strategy;

        public NumericInputDialog()
        {
            Name = "NumericInputDialog";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            // The form sees key presses before the read-only text field does, so typed digits
            // reach OnKeyPress.
            KeyPreview = true;
            ClientSize = new Size(280, 300);
            // Read-only so the text changes only through the strategy.
            m_ValueEdit.Properties.ReadOnly = true;
            m_SeparatorButton.Text = DecimalSeparator.ToString();
            // Index i goes to column i%4 and row i/4; the null slots 11, 13, 14 and 15 take the
            // sign, separator, OK and Esc buttons, so they sit at the right of row 3 and in the
            // last row.
            string[] keys = { "7", "8", "9", "<-", "4", "5", "6", "C", "1", "2", "3", null, "0", null, null, null };
            for (int i = 0; i < keys.Length; i++)
            {
                Control key = keys[i] == null ? null : new SimpleButton { Dock = DockStyle.Fill, Name = "btn" + i, Text = keys[i] };
                key = key ?? (i == 11 ? m_NegativeButton : i == 13 ? m_SeparatorButton : i == 14 ? m_OkButton : m_CancelButton);
                // Every key, including OK and Esc, shares one click handler, which tells them
                // apart by sender.
                key.Click += OnKeyClick;
                m_KeyPanel.Controls.Add(key, i % 4, i / 4);
            }
            for (int i = 0; i < 4; i++)
            {
                m_KeyPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                m_KeyPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25));
            }
            m_GroupControl.Controls.AddRange(new Control[] { m_KeyPanel, m_ErrorLabel, m_ValueEdit });
            Controls.Add(m_GroupControl);
            CancelButton = m_CancelButton;
            // The group control fills the whole borderless form, so these handlers receive the
            // mouse events over the form area.
            m_GroupControl.MouseMove += MouseMoveHandler;
            m_GroupControl.MouseDown += MouseDownHandler;
            m_GroupControl.MouseUp += MouseUpHandler;
        }

        #region Context of the strategies

        public int SelectionStart => m_ValueEdit.SelectionStart;

        public int SelectionLength => m_ValueEdit.SelectionLength;

        /// <summary>
        /// Only the first character of the current culture's separator is used, for example ','
        /// under a German culture.
        /// </summary>
        public char DecimalSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

        public string EditValue
        {
            get { return m_ValueEdit.Text; }
            set { m_ValueEdit.Text = value; }
        }

        public void SetCursorPosition(int aPosition)
        {
            // Clamped into the text: for "123", position 5 becomes 3 and -1 becomes 0, with no
            // selection.
            m_ValueEdit.Select(Math.Max(0, Math.Min(aPosition, m_ValueEdit.Text.Length)), 0);
        }

        public void ClearErrorMessageAndEnableOKButton()
        {
            m_ErrorLabel.Visible = false;
            m_ErrorLabel.Text = string.Empty;
            m_OkButton.Enabled = true;
        }

        public void DisplayErrorMessageAndDisableOKButton(string aErrorMessage)
        {
            m_ErrorLabel.Text = aErrorMessage;
            m_ErrorLabel.Visible = true;
            m_OkButton.Enabled = false;
        }

        #endregion

        #region IInputDialog

        public IDialogReturn Show(IDialogData aDialogData, IWin32Window aOwner = null)
        {
            // The owner control is the target, or the application's SynchronizeControl when the
            // owner is not a Control.
            return SynchronizeHelper.Invoke(aOwner as Control ?? MIRAVEL.Common.Interface.MIRAVELApplication.Instance?.SynchronizeControl, () =>
            {
                Prepare(aDialogData);
                IDialogReturn dialogReturn = new DialogReturn();
                // Results other than OK and Cancel leave the DialogReturn with its default status.
                switch (this.ShowDialogAndAnnounceTopMost(aOwner))
                {
                    case DialogResult.OK:
                        dialogReturn.DialogStatus = EDialogResult.OK;
                        // The value is read only on OK; a cancelled return carries no ReturnValue.
                        dialogReturn.ReturnValue = m_Strategy.GetValue();
                        break;
                    case DialogResult.Cancel:
                        dialogReturn.DialogStatus = EDialogResult.Cancel;
                        break;
                }
                return dialogReturn;
            });
        }

        public void ForceClose()
        {
            // Hidden first, then closed.
            Visible = false;
            Close();
        }

        #endregion

        /// <summary>
        /// Übernimmt die Dialogdaten, wählt die Strategie und setzt den Anfangswert; ohne Daten
        /// bzw. Beschränkung gelten die Vorgaben.
        /// </summary>
        internal void Prepare(IDialogData aDialogData)
        {
            // Missing data or a missing restriction is replaced by an unrestricted default, so the
            // strategies never see null.
            m_DialogData = aDialogData ?? new DialogData();
            if (m_DialogData.InputRestriction == null)
            {
                m_DialogData.InputRestriction = new InputRestriction();
            }
            // A null MaxFractionalPlaces compares as false, so both null and 0 choose the integer
            // strategy.
            m_Strategy = m_DialogData.InputRestriction.MaxFractionalPlaces > 0
                ? (INumericInputDialogStrategy)new NumericInputDialogDecimalStrategy(this, m_DialogData)
                : new NumericInputDialogIntegerStrategy(this, m_DialogData);
            m_GroupControl.Text = m_DialogData.Label ?? string.Empty;
            // The strategy decides whether the separator and sign keys are usable.
            m_SeparatorButton.Enabled = m_Strategy.DecimalSeparatorAllowed();
            m_NegativeButton.Enabled = m_Strategy.NegativeValuesAllowed();
            // The initial value is set only after the strategy exists, so it is shown and
            // validated by the chosen strategy.
            m_Strategy.SetValue(m_DialogData.InitialValue);
            SetDialogPosition();
        }

        /// <summary>
        /// Ziffern, Trennzeichen und Vorzeichen gehen an die Strategie, "&lt;-" löscht eine Ziffer,
        /// "C" den Wert.
        /// </summary>
        internal void PressKey(string aKey)
        {
            // The separator button's text is the separator itself and reaches InsertDigit like a
            // digit.
            if (aKey == "<-")
                m_Strategy.RemoveDigit();
            else if (aKey == "C")
                m_Strategy.ClearValue();
            else if (aKey == m_NegativeButton.Text)
                m_Strategy.ToggleNegativeValue();
            else
                m_Strategy.InsertDigit(aKey);
        }

        private void OnKeyClick(object aSender, EventArgs aE)
        {
            // A disabled OK button raises no Click, so an invalid value can never be confirmed by
            // mouse.
            if (aSender == m_OkButton)
                DialogResult = DialogResult.OK;
            else if (aSender != m_CancelButton)
                PressKey(((Control)aSender).Text);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // A typed separator counts only when the strategy allows it; other characters stay
            // unhandled.
            if (char.IsDigit(e.KeyChar) || (e.KeyChar == DecimalSeparator && m_Strategy.DecimalSeparatorAllowed()))
            {
                PressKey(e.KeyChar.ToString());
                e.Handled = true;
            }
            else if (e.KeyChar == '-' && m_Strategy.NegativeValuesAllowed())
            {
                m_Strategy.ToggleNegativeValue();
                e.Handled = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These keys are intercepted before the focused control; returning true stops any
            // further processing.
            switch (keyData)
            {
                case Keys.Back:
                    m_Strategy.RemoveDigit();
                    return true;
                case Keys.Delete:
                    m_Strategy.ClearValue();
                    return true;
                case Keys.Return:
                    // With OK disabled, Enter is swallowed and the dialog stays open.
                    if (m_OkButton.Enabled)
                        DialogResult = DialogResult.OK;
                    return true;
                case Keys.Control | Keys.V:
                    // Pasted clipboard text goes to the strategy, not straight into the field.
                    m_Strategy.PasteText(Clipboard.GetText());
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
