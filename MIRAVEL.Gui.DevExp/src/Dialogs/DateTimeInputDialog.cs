/*
 * Shows a modal keypad dialog for entering a time, a date or both, and returns the value formatted
 * with a culture pattern. Show fills in defaults for the request, rebuilds the edit row through
 * SetupLayout and SetupFormat from a layout name, and optionally seeds the fields with SetValue.
 * It then blocks on the modal form and builds the result with AssembleReturnValue. Six numeric
 * fields live in m_EditFieldRepository, keyed by pattern letters. The subset shown, in pattern
 * order, is m_EditFieldSequence, and m_CurrentEditFieldIndex picks the one that keypad digits,
 * typed digits and the up/down buttons act on. After each edit, CheckDateForMaxValue clamps the
 * day in date layouts, while Clear sets a flag that turns the result into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.DevExp.Common.SlideInControl;
using MIRAVEL.Gui.DevExp.Dialogs.Properties;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Implements IInputDialog on a borderless, top-most animated form. One instance can be shown
    /// repeatedly, because every Show rebuilds the edit row and resets the layout flags.
    /// </summary>
    public class DateTimeInputDialog : MIRAVELAnimatedForm, IInputDialog
    {
        #region Types and constants

        private delegate IDialogReturn ShowDelegate(IDialogData aDialogData);

        #endregion

        #region Constructor

        public DateTimeInputDialog()
        {
            InitializeComponent();
            // The timer is created once and shared by both up/down buttons. A button's step
            // handler is attached to RepeatKey only between its press and its release.
            m_Timer = new InputTimer(this, 500, 200);            

            //Event-Handler for moving
            groupControl1.MouseMove += MouseMoveHandler;
            groupControl1.MouseDown += MouseDownHandler;
            groupControl1.MouseUp += MouseUpHandler;
        }

        #endregion

        #region IInputDialog Members

        /// <summary>
        /// Everything runs inside the delegate given to SynchronizeHelper.Invoke, and Show returns
        /// what that delegate returns. The caller's data object can be changed here: a missing
        /// InputRestriction is written back into it.
        /// </summary>
        public IDialogReturn Show(IDialogData aDialogData, IWin32Window aOwner)
        {
            return SynchronizeHelper.Invoke(delegate
            {
                // A missing data object or restriction is replaced by defaults, so the rest of
                // Show can read them without null checks.
                if (aDialogData == null)
                    aDialogData = new DialogData();

                if (aDialogData.InputRestriction == null)
                    aDialogData.InputRestriction = new InputRestriction();

                m_DialogData = aDialogData;
              
                // Assign label for display over input buttons 
                if (!string.IsNullOrEmpty(aDialogData.Label))
                {
                    // With an empty label the caption keeps whatever text it already had, either
                    // from the designer resources or from an earlier Show.
                    groupControl1.Text = aDialogData.Label;
                }
                
                SetDialogPosition();

                // The layout must exist before SetValue, which writes into the repository fields
                // and reads m_12HourMode and m_TimePeriodEdit.
                SetupLayout(aDialogData.InputRestriction.FormatString);

                // Without an initial value the fields keep the defaults given in SetupLayout.
                // SetValue also ignores a string it cannot parse, so a bad initial value has the
                // same effect.
                if (!string.IsNullOrEmpty(aDialogData.InitialValue))
                {
                    SetValue(aDialogData.InitialValue);
                }

                // Set on every Show, so a dialog that hid the button once shows it again for the
                // next request unless that request also asks to hide it.
                btnClearInput.Visible = !aDialogData.HideClearButton;

                IDialogReturn ret = new DialogReturn();

                //Activate Dialog
                var status = this.ShowDialogAndAnnounceTopMost();

                // Cancel also returns the assembled value, but with status Abort. Any other result
                // leaves the return at its defaults.
                switch (status)
                {
                    case DialogResult.OK:
                        // AssembleReturnValue clears m_InputCleared when it returns the empty
                        // string, so it is called exactly once per result.
                        ret.ReturnValue = AssembleReturnValue();
                        ret.DialogStatus = EDialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        ret.ReturnValue = AssembleReturnValue();
                        ret.DialogStatus = EDialogResult.Abort;
                        break;
                }
                return ret;
            });
        }

        public void ForceClose()
        {
        }

        #endregion

        #region Event handler

        /// <summary>
        /// Setting DialogResult on a modal form closes it. Show maps Cancel to EDialogResult.Abort.
        /// </summary>
        private void AbortDialog(object aSender, EventArgs aE)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles Click for all ten keypad buttons, simpleButton1 to simpleButton10. The digit
        /// comes from each button's caption in the resources.
        /// </summary>
        private void AddDigit(object aSender, EventArgs aE)
        {
            // Undoes the empty display left by a clear before a field is edited.
            RestoreTextFields();

            // The digit is the first character of the keypad button's caption.
            m_EditFieldSequence[m_CurrentEditFieldIndex].EditCurrentDigit(((SimpleButton) aSender).Text[0]);
            CheckDateForMaxValue();
        }

        private string AssembleReturnValue()
        {
            // A cleared dialog returns an empty string instead of a date. The flag is reset so
            // that a later Show starts uncleared.
            if (m_InputCleared)
            {
                m_InputCleared = false;
                return string.Empty;
            }

            // Every field takes part, even those missing from the format. Unused time fields stay
            // 0 and unused date fields keep today's date, so the string always holds a full date
            // and time. Example: 2024, 3, 5, 14, 7, 9 gives "2024/3/5 14:7:9". DateTime.Parse
            // reads it with the current culture, and the result is then written in the layout's
            // format.
            string val = m_EditFieldRepository["y"].IntValue + "/" +
                         m_EditFieldRepository["M"].IntValue + "/" +
                         m_EditFieldRepository["d"].IntValue + " " +
                         m_EditFieldRepository["H"].IntValue + ":" +
                         m_EditFieldRepository["m"].IntValue + ":" +
                         m_EditFieldRepository["s"].IntValue;

            // In 12-hour mode the H field holds 1..12, so the AM/PM designator must follow the
            // time for Parse to pick the right half of the day.
            if (m_TimePeriodEdit != null)
                val += " " + m_TimePeriodEdit.CurrentValue;

            // This relies on the day already being valid for the month. Parse throws
            // FormatException on an impossible date such as 31 April, which CheckDateForMaxValue
            // prevents in date layouts.
            DateTime dateParsed = DateTime.Parse(val);
            // m_FormatString is the pattern given to SetupFormat. With "HH:mm:ss" the example
            // above comes out as "14:07:09".
            return dateParsed.ToString(m_FormatString);
        }

        /// <summary>
        /// Acts on the field at m_CurrentEditFieldIndex, the same field that digits go to.
        /// </summary>
        private void btnDecreaseValue_MouseDown(object sender, MouseEventArgs e)
        {
            RestoreTextFields();

            // The first step happens at once on press. The timer then repeats it while the button
            // is held.
            m_EditFieldSequence[m_CurrentEditFieldIndex].Decrease();
            m_Timer.RepeatKey += TimedDecrease;
            m_Timer.Start();
        }
        private void btnDecreaseValue_MouseUp(object sender, MouseEventArgs e)
        {
            m_Timer.Stop();
            // Removing the handler on release stops a later press from adding a second handler
            // that would step twice per tick.
            m_Timer.RepeatKey -= TimedDecrease;
            // Day clamping runs once on release, so during auto-repeat the day can briefly exceed
            // the month's length.
            CheckDateForMaxValue();
        }

        /// <summary>
        /// Same press-and-hold pattern as the decrease button, using TimedIncrease.
        /// </summary>
        private void btnIncreaseValue_MouseDown(object sender, MouseEventArgs e)
        {
            RestoreTextFields();
            m_EditFieldSequence[m_CurrentEditFieldIndex].Increase();

            m_Timer.RepeatKey += TimedIncrease;
            m_Timer.Start();
        }

        private void btnIncreaseValue_MouseUp(object sender, MouseEventArgs e)
        {
            m_Timer.Stop();
            m_Timer.RepeatKey -= TimedIncrease;
            CheckDateForMaxValue();
        }

        /// <summary>
        /// Called at the end of SetupLayout, after the new fields and labels have been added and
        /// the form height has been set.
        /// </summary>
        private void CalculateEditFieldContainerPosition()
        {
            int dialogWidth = Size.Width;
            int editFieldContainerWidth = m_EditFieldContainer.Size.Width;

            // Centers the edit row. With a 400-pixel dialog and a 300-pixel row the left offset is
            // 50. The top follows the caption offset.
            int offsetLeft = (dialogWidth - editFieldContainerWidth)/2;
            // Integer division: a 401-pixel dialog with a 300-pixel row also gives an offset of
            // 50.
            m_EditFieldContainer.Location = new Point(offsetLeft, 24 + m_CaptionHeightOffset);
            
        }

        /// <summary>
        /// Keeps the day valid for the month and year. It runs after each digit and after an
        /// up/down button is released, not during auto-repeat. Any edit cancels an earlier clear.
        /// </summary>
        private void CheckDateForMaxValue()
        {
            m_InputCleared = false;
            if (!m_DateEditMode)
                return;

            // DateTime has no year 0, and Parse in AssembleReturnValue would throw on it.
            if (int.Parse(m_EditFieldRepository["y"].Value) == 0)
                m_EditFieldRepository["y"].Value = "0001";

            // Read again after the year-0 correction, so year holds at least 1 from here on.
            int year = int.Parse(m_EditFieldRepository["y"].Value);

            // Field values are strings that may carry leading zeros. int.Parse turns "02" into 2,
            // which matches the February case.
            switch (int.Parse(m_EditFieldRepository["M"].Value))
            {
                case 2:
                    int day = int.Parse(m_EditFieldRepository["d"].Value);

                    // Example: 31 with February 2023 becomes 28, and with February 2024 it becomes
                    // 29.
                    if (DateTime.IsLeapYear(year)&(day > 29))
                    {
                        m_EditFieldRepository["d"].Value = "29";
                    }
                    else if (!DateTime.IsLeapYear(year) & (day>28))
                    {
                        m_EditFieldRepository["d"].Value = "28";
                    }
                    // The new limit applies to later edits of the day field, not just to the clamp
                    // above.
                    m_EditFieldRepository["d"].MaxValue = DateTime.IsLeapYear(year) ? 29 : 28;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    // April, June, September and November clamp to 30.
                    if (int.Parse(m_EditFieldRepository["d"].Value) > 30)
                    {
                        m_EditFieldRepository["d"].Value = "30";
                    }
                    m_EditFieldRepository["d"].MaxValue = 30;
                    break;
                // The other months allow 31 days, which lifts the limit set while February was
                // chosen.
                default:
                    m_EditFieldRepository["d"].MaxValue = 31;
                    break;
            }
        }

        /// <summary>
        /// Only the display is emptied, and the field values stay. The next edit calls
        /// RestoreTextFields to bring them back, and CheckDateForMaxValue resets the flag.
        /// </summary>
        private void ClearInput(object sender, EventArgs e)
        {
            EmptyTextFields();
            m_InputCleared = true;
        }

        /// <summary>
        /// Closes the modal form. Show then assembles the value with status OK.
        /// </summary>
        private void ConfirmDialog(object aSender, EventArgs aE)
        {
            DialogResult = DialogResult.OK;            
        }

        private void DateTimeInputDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees every key first. All keys are marked handled, and
            // only Enter and Escape close the dialog.
            e.Handled = true;
            if (e.KeyCode == Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                e.Handled = true;
                // SuppressKeyPress stops Enter and Escape from raising KeyPress after KeyDown.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void DateTimeInputDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // Only digit characters reach the current field. All other typed characters are
            // swallowed.
            if (char.IsNumber(e.KeyChar))
            {
                RestoreTextFields();
                m_EditFieldSequence[m_CurrentEditFieldIndex].EditCurrentDigit(e.KeyChar);
                CheckDateForMaxValue();
            }
        }

        /// <summary>
        /// Only fields in the sequence are added to the container, so only they can take focus, and
        /// IndexOf finds them.
        /// </summary>
        private void EditFieldGotFocus(object sender, EventArgs e)
        {
            m_CurrentEditFieldIndex = m_EditFieldSequence.IndexOf((ICyclicNumEdit) sender);
        }

        /// <summary>
        /// Moves to the next field in pattern order, wrapping to the first, and starts that field's
        /// entry at its first digit.
        /// </summary>
        private void EditFieldLastDigitEntered()
        {
            // With three fields, finishing the last digit of index 2 wraps to index 0.
            m_CurrentEditFieldIndex++;
            if (m_CurrentEditFieldIndex >= m_EditFieldSequence.Count)
                m_CurrentEditFieldIndex = 0;
            // The digit position is reset before Focus. Focus raises GotFocus, which stores the
            // same index again through EditFieldGotFocus.
            m_EditFieldSequence[m_CurrentEditFieldIndex].SetCurrentDigit(0);
            ((Control)m_EditFieldSequence[m_CurrentEditFieldIndex]).Focus();
        }

        /// <summary>
        /// Every repository field switches to empty text, whether it is shown or not. Their values
        /// are kept.
        /// </summary>
        private void EmptyTextFields()
        {
            foreach (KeyValuePair<string, ICyclicNumEdit> keyValuePair in m_EditFieldRepository)
            {
                keyValuePair.Value.DisplayEmptyText();
            }
        }

        /// <summary>
        /// The parsed value goes through SetValue, so it fills both date and time fields whatever
        /// the layout.
        /// </summary>
        private void OnSetCurrentDateTimeClick(object sender, EventArgs e)
        {
            // DateTime.Now.ToString() uses the current culture, which DateTime.Parse in SetValue
            // reads back.
            SetValue(DateTime.Now.ToString());
        }

        /// <summary>
        /// Only the offset is stored here. It takes effect the next time SetupLayout runs, that is,
        /// on the next Show.
        /// </summary>
        private void groupControl1_CaptionHeightChanged(int aCaptionHeight)
        {
            // The caption height is kept as an offset from the 14-pixel default and used for the
            // form height and the edit row position.
            m_CaptionHeightOffset = aCaptionHeight - DEFAULT_CAPTION_HEIGHT;
        }

        /// <summary>
        /// Called at the start of each edit, so a cleared display reappears with its kept values
        /// before it changes.
        /// </summary>
        private void RestoreTextFields()
        {
            foreach (KeyValuePair<string, ICyclicNumEdit> keyValuePair in m_EditFieldRepository)
            {
                keyValuePair.Value.RestoreText();
            }
        }

        /// <summary>
        /// Builds the edit row from a format pattern. A run of one character becomes a single
        /// control, so "HH:mm:ss" gives H, ":", m, ":", s. Non-letters become labels. Letters with
        /// no repository key add nothing. The order of m_EditFieldSequence follows the pattern.
        /// </summary>
        private void SetupFormat(string formatString)
        {
            // Reset so that the AM/PM control from an earlier 12-hour layout does not leak into
            // AssembleReturnValue or SetValue.
            m_TimePeriodEdit = null;
            m_FormatString = formatString;
            // char.MaxValue is a starting value that no pattern character matches, so the first
            // character is always handled.
            char lastChar = char.MaxValue;

            foreach (char element in formatString)
            {
                // Only adjacent repeats collapse. Because labels also set lastChar, "::" yields a
                // single ":" label.
                if (element == lastChar)
                    continue;
                // Separators and spaces become labels. "dd.MM.yyyy" gives d, ".", M, ".", y.
                if (char.IsWhiteSpace(element) || !char.IsLetter(element))
                {
                    Control lblControl = new LabelControl();
                    lblControl.Font = m_Font;
                    lblControl.Margin = m_Margin;
                    lblControl.Text = element.ToString();
                    m_EditFieldContainer.Controls.Add(lblControl);
                    lastChar = element;
                    continue;
                }

                // 't' adds the AM/PM control. AssembleReturnValue and SetValue use it only when it
                // exists.
                if (element == 't')
                {
                    m_TimePeriodEdit = new ucTimePeriodEdit();
                    m_EditFieldContainer.Controls.Add(m_TimePeriodEdit);
                    lastChar = element;
                    continue;
                }

                string key = element.ToString();

                // 'h' reuses the H field with range 1..12 and switches SetValue to 12-hour output,
                // so "h" and "H" never get separate fields.
                if (element == 'h')
                {
                    m_12HourMode = true;
                    m_EditFieldRepository["H"].MaxValue = 12;
                    m_EditFieldRepository["H"].MinValue = 1;
                    key = "H";
                }

                // Letters with no field, such as 'f', 'z' or 'g', are skipped, but they still
                // update lastChar.
                if (m_EditFieldRepository.ContainsKey(key))
                {
                    m_EditFieldContainer.Controls.Add((Control) m_EditFieldRepository[key]);
                    m_EditFieldSequence.Add(m_EditFieldRepository[key]);
                }

                lastChar = element;
            }
        }

        /// <summary>
        /// layoutType is the request's InputRestriction.FormatString. Unknown names, and null, fall
        /// through to the default long-time layout, because a C# switch on a null string goes to
        /// default.
        /// </summary>
        private void SetupLayout(string layoutType)
        {
            // The same dialog instance can be shown again with another layout, so controls, fields
            // and the tab sequence are rebuilt from scratch each time.
            m_EditFieldContainer.Controls.Clear();
            m_EditFieldRepository.Clear();
            m_EditFieldSequence.Clear();
            m_DateEditMode = false;
            m_12HourMode = false;

            // New field controls are created on every call. Each time field gets the next larger
            // time unit as its first argument, and each date field gets the next larger date unit.
            ICyclicNumEdit hourEdit = new ucCyclicNumEdit(null, 2, 0, 23, 0);
            ICyclicNumEdit minuteEdit = new ucCyclicNumEdit(hourEdit, 2, 0, 59, 0);
            ICyclicNumEdit secondEdit = new ucCyclicNumEdit(minuteEdit, 2, 0, 59, 0);

            ICyclicNumEdit yearEdit = new ucCyclicNumEdit(null, 4, 0, 9999, DateTime.Now.Year);
            ICyclicNumEdit monthEdit = new ucCyclicNumEdit(yearEdit, 2, 1, 12, DateTime.Now.Month);
            ICyclicNumEdit dayEdit = new ucCyclicNumEdit(monthEdit, 2, 1, 31, DateTime.Now.Day);

            m_EditFieldRepository.Add("H", hourEdit);
            m_EditFieldRepository.Add("m", minuteEdit);
            m_EditFieldRepository.Add("s", secondEdit);

            m_EditFieldRepository.Add("y", yearEdit);
            m_EditFieldRepository.Add("M", monthEdit);
            m_EditFieldRepository.Add("d", dayEdit);

            // Focus and last-digit events keep m_CurrentEditFieldIndex in step with the field the
            // user is editing.
            foreach (ICyclicNumEdit cyclicNum in m_EditFieldRepository.Values)
            {
                ((Control) cyclicNum).Font = m_Font;
                ((Control) cyclicNum).Margin = m_Margin;
                ((Control) cyclicNum).Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                ((Control) cyclicNum).GotFocus += EditFieldGotFocus;
                // Both events are attached to all six fields, although only the fields named in
                // the pattern are shown.
                cyclicNum.LastDigitEntered += EditFieldLastDigitEntered;
            }

            switch (layoutType)
            {
                case "LongTime":
                    // For en-US, LongTimePattern is "h:mm:ss tt", which gives a 12-hour layout
                    // with an AM/PM control.
                    SetupFormat(Application.CurrentCulture.DateTimeFormat.LongTimePattern);                        
                    btnSetCurrentDateTime.Image = resEdeConfigImages.clock;
                    btnSetCurrentDateTime.Enabled = true;
                    break;
                case "ShortTime":
                    SetupFormat(Application.CurrentCulture.DateTimeFormat.ShortTimePattern);
                    btnSetCurrentDateTime.Image = resEdeConfigImages.clock;
                    btnSetCurrentDateTime.Enabled = true;
                    break;
                // Only the date layouts set m_DateEditMode, which turns on day clamping in
                // CheckDateForMaxValue.
                case "Date":
                    m_DateEditMode = true;
                    SetupFormat(Application.CurrentCulture.DateTimeFormat.ShortDatePattern);
                    btnSetCurrentDateTime.Image = resEdeConfigImages.calendar;
                    btnSetCurrentDateTime.Enabled = true;
                    break;
                case "DateTime":
                    m_DateEditMode = true;
                    // For en-US this joins into "M/d/yyyy h:mm:ss tt", so the fields come out in
                    // the order M, d, y, H (1..12), m, s, followed by the AM/PM control.
                    string dateTimeFormat = Application.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                                            Application.CurrentCulture.DateTimeFormat.LongTimePattern;
                    SetupFormat(dateTimeFormat);
                    btnSetCurrentDateTime.Image = resEdeConfigImages.calendar;
                    btnSetCurrentDateTime.Enabled = true;
                    break;
                // The video counter is a fixed 24-hour duration, so it ignores culture patterns
                // and "set to now" is disabled.
                case "VideoCounter":
                    // Already false after the reset at the top of this method, so this line only
                    // restates it for this case.
                    m_DateEditMode = false;
                    SetupFormat("HH:mm:ss");
                    btnSetCurrentDateTime.Image = resEdeConfigImages.clock;
                    btnSetCurrentDateTime.Enabled = false;
                    break;
                // Same as "LongTime".
                default:
                    SetupFormat(Application.CurrentCulture.DateTimeFormat.LongTimePattern);                    
                    btnSetCurrentDateTime.Image = resEdeConfigImages.clock;
                    btnSetCurrentDateTime.Enabled = true;
                    break;
            }

            // The form grows by the amount the caption exceeds its default height. With a 20-pixel
            // caption the offset is 6 and the height is 381.
            Height = DEFAULT_FORM_HEIGHT + m_CaptionHeightOffset;
            // Needs the final height and the filled container, so it runs last.
            CalculateEditFieldContainerPosition();
        }

        /// <summary>
        /// Fills the fields from a parseable date string. Unparseable input leaves every field
        /// unchanged.
        /// </summary>
        private void SetValue(string value)
        {
            // A DateTime from Parse is always a valid date, so SetValue does not call
            // CheckDateForMaxValue.
            DateTime date;
            try
            {
                date = DateTime.Parse(value);
            }
            catch (Exception)
            {
                return;
            }

            // "hh" and "tt" give the 12-hour value and designator that the 1..12 field and the
            // AM/PM control expect.
            if (m_12HourMode)
            {
                // At 14:05 in en-US, "hh" gives "02" and "tt" gives "PM".
                m_EditFieldRepository["H"].Value = date.ToString("hh");
                m_TimePeriodEdit.CurrentValue = date.ToString("tt");
            }
            else
            {
                m_EditFieldRepository["H"].Value = date.ToString("HH");
            }
            // Minute, second, day, month and year are written without padding, for example "7",
            // while the hour uses a two-digit pattern.
            m_EditFieldRepository["m"].Value = date.Minute.ToString();
            m_EditFieldRepository["s"].Value = date.Second.ToString();
            m_EditFieldRepository["d"].Value = date.Day.ToString();
            m_EditFieldRepository["M"].Value = date.Month.ToString();
            m_EditFieldRepository["y"].Value = date.Year.ToString();
        }

        /// <summary>
        /// Raised by the timer while the button is held. It reads m_CurrentEditFieldIndex on every
        /// tick.
        /// </summary>
        private void TimedDecrease()
        {
            m_EditFieldSequence[m_CurrentEditFieldIndex].Decrease();
        }

        private void TimedIncrease()
        {
            m_EditFieldSequence[m_CurrentEditFieldIndex].Increase();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Maps the letters "H", "m", "s", "y", "M" and "d" to their field controls. Pattern letter
        /// 'h' also maps to "H". Rebuilt in every SetupLayout.
        /// </summary>
        private readonly IDictionary<string, ICyclicNumEdit> m_EditFieldRepository =
            new Dictionary<string, ICyclicNumEdit>();

        /// <summary>
        /// The fields shown, in pattern order. m_CurrentEditFieldIndex indexes into this list.
        /// </summary>
        private readonly IList<ICyclicNumEdit> m_EditFieldSequence = new List<ICyclicNumEdit>();
        /// <summary>
        /// Shared by every field and label that SetupLayout and SetupFormat create.
        /// </summary>
        private readonly Font m_Font = new Font("Tahoma", 14.7f, FontStyle.Regular);        

        private readonly Padding m_Margin = new Padding(0, 3, 0, 3);
        /// <summary>
        /// Starts at 0 and is updated only by CaptionHeightChanged.
        /// </summary>
        private int m_CaptionHeightOffset;
        private readonly InputTimer m_Timer;
        private bool m_12HourMode;
        /// <summary>
        /// Updated by focus changes and by EditFieldLastDigitEntered.
        /// </summary>
        private int m_CurrentEditFieldIndex;
        /// <summary>
        /// True only for the "Date" and "DateTime" layouts, and it enables day clamping.
        /// </summary>
        private bool m_DateEditMode;
        /// <summary>
        /// The culture or fixed pattern used to format the returned value.
        /// </summary>
        private string m_FormatString;
        /// <summary>
        /// Set by Clear and cleared by any edit or by AssembleReturnValue.
        /// </summary>
        private bool m_InputCleared;
        /// <summary>
        /// Null unless the current pattern contains 't'.
        /// </summary>
        private ucTimePeriodEdit m_TimePeriodEdit;

        /// <summary>
        /// Form height for the default caption height. SetupLayout adds m_CaptionHeightOffset to
        /// it.
        /// </summary>
        private const int DEFAULT_FORM_HEIGHT = 375;
        private const int DEFAULT_CAPTION_HEIGHT = 14;

        #endregion

        #region form designer code

        /// <summary>
        /// Child controls in Controls are disposed by the base Control.Dispose. This method handles
        /// the designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-Unterstützung - Verändern Sie nicht den Inhalt der Methode mit dem
        /// Code-Editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTimeInputDialog));
            this.groupControl1 = new MIRAVEL.Gui.DevExp.Dialogs.GroupControlWithResizableCaption();
            this.btnSetCurrentDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.m_EditFieldContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClearInput = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncreaseValue = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreaseValue = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnConfirmDialog = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl1.Controls.Add(this.btnSetCurrentDateTime);
            this.groupControl1.Controls.Add(this.m_EditFieldContainer);
            this.groupControl1.Controls.Add(this.btnClearInput);
            this.groupControl1.Controls.Add(this.btnIncreaseValue);
            this.groupControl1.Controls.Add(this.btnDecreaseValue);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.BtnAbort);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.BtnConfirmDialog);
            this.groupControl1.Controls.Add(this.simpleButton5);
            this.groupControl1.Controls.Add(this.simpleButton6);
            this.groupControl1.Controls.Add(this.simpleButton7);
            this.groupControl1.Controls.Add(this.simpleButton10);
            this.groupControl1.Controls.Add(this.simpleButton8);
            this.groupControl1.Controls.Add(this.simpleButton9);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.CaptionHeightChanged += groupControl1_CaptionHeightChanged;
            // 
            // btnSetCurrentDateTime
            // 
            this.btnSetCurrentDateTime.AllowFocus = false;
            resources.ApplyResources(this.btnSetCurrentDateTime, "btnSetCurrentDateTime");
            this.btnSetCurrentDateTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetCurrentDateTime.Appearance.Font")));
            this.btnSetCurrentDateTime.Appearance.Options.UseFont = true;
            this.btnSetCurrentDateTime.ImageOptions.Image = resEdeConfigImages.clock;
            this.btnSetCurrentDateTime.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSetCurrentDateTime.Name = "btnSetCurrentDateTime";
            this.btnSetCurrentDateTime.Click += new System.EventHandler(this.OnSetCurrentDateTimeClick);
            // 
            // m_EditFieldContainer
            // 
            resources.ApplyResources(this.m_EditFieldContainer, "m_EditFieldContainer");
            this.m_EditFieldContainer.BackColor = System.Drawing.Color.Transparent;
            this.m_EditFieldContainer.Name = "m_EditFieldContainer";
            // 
            // btnClearInput
            // 
            this.btnClearInput.AllowFocus = false;
            resources.ApplyResources(this.btnClearInput, "btnClearInput");
            this.btnClearInput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClearInput.Appearance.Font")));
            this.btnClearInput.Appearance.Options.UseFont = true;
            this.btnClearInput.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.DeleteHS;
            this.btnClearInput.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClearInput.Name = "btnClearInput";
            this.btnClearInput.Click += new System.EventHandler(this.ClearInput);
            // 
            // btnIncreaseValue
            // 
            this.btnIncreaseValue.AllowFocus = false;
            resources.ApplyResources(this.btnIncreaseValue, "btnIncreaseValue");
            this.btnIncreaseValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIncreaseValue.Appearance.Font")));
            this.btnIncreaseValue.Appearance.Options.UseFont = true;
            this.btnIncreaseValue.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.Shift;
            this.btnIncreaseValue.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnIncreaseValue.Name = "btnIncreaseValue";
            this.btnIncreaseValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIncreaseValue_MouseDown);
            this.btnIncreaseValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnIncreaseValue_MouseUp);
            // 
            // btnDecreaseValue
            // 
            this.btnDecreaseValue.AllowFocus = false;
            resources.ApplyResources(this.btnDecreaseValue, "btnDecreaseValue");
            this.btnDecreaseValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDecreaseValue.Appearance.Font")));
            this.btnDecreaseValue.Appearance.Options.UseFont = true;
            this.btnDecreaseValue.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.ShiftLock;
            this.btnDecreaseValue.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDecreaseValue.Name = "btnDecreaseValue";
            this.btnDecreaseValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDecreaseValue_MouseDown);
            this.btnDecreaseValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDecreaseValue_MouseUp);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.AddDigit);
            // 
            // BtnAbort
            // 
            this.BtnAbort.AllowFocus = false;
            resources.ApplyResources(this.BtnAbort, "BtnAbort");
            this.BtnAbort.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnAbort.Appearance.Font")));
            this.BtnAbort.Appearance.Options.UseFont = true;
            this.BtnAbort.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.Cancle24;
            this.BtnAbort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnAbort.Name = "BtnAbort";
            this.BtnAbort.Click += new System.EventHandler(this.AbortDialog);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.Appearance.Font")));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.Appearance.Font")));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.AddDigit);
            // 
            // BtnConfirmDialog
            // 
            this.BtnConfirmDialog.AllowFocus = false;
            resources.ApplyResources(this.BtnConfirmDialog, "BtnConfirmDialog");
            this.BtnConfirmDialog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnConfirmDialog.Appearance.Font")));
            this.BtnConfirmDialog.Appearance.Options.UseFont = true;
            this.BtnConfirmDialog.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.Ok24;
            this.BtnConfirmDialog.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnConfirmDialog.Name = "BtnConfirmDialog";
            this.BtnConfirmDialog.Click += new System.EventHandler(this.ConfirmDialog);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton5.Appearance.Font")));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            resources.ApplyResources(this.simpleButton6, "simpleButton6");
            this.simpleButton6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton6.Appearance.Font")));
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            resources.ApplyResources(this.simpleButton7, "simpleButton7");
            this.simpleButton7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton7.Appearance.Font")));
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton10
            // 
            this.simpleButton10.AllowFocus = false;
            resources.ApplyResources(this.simpleButton10, "simpleButton10");
            this.simpleButton10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton10.Appearance.Font")));
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            resources.ApplyResources(this.simpleButton8, "simpleButton8");
            this.simpleButton8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton8.Appearance.Font")));
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.AddDigit);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            resources.ApplyResources(this.simpleButton9, "simpleButton9");
            this.simpleButton9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton9.Appearance.Font")));
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.AddDigit);
            // 
            // DateTimeInputDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeInputDialog";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimeInputDialog_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DateTimeInputDialog_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns it, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Controls

        /// <summary>
        /// The frame that holds all controls. Its caption height feeds m_CaptionHeightOffset, and
        /// its mouse events drive moving the form.
        /// </summary>
        private GroupControlWithResizableCaption groupControl1;
        /// <summary>
        /// Holds the labels and field controls in flow order. It is emptied and refilled on every
        /// SetupLayout.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel m_EditFieldContainer;
        private SimpleButton btnClearInput;
        private SimpleButton btnIncreaseValue;
        private SimpleButton btnDecreaseValue;
        /// <summary>
        /// simpleButton1 to simpleButton10 are the digit keys, and each one raises AddDigit.
        /// </summary>
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton BtnAbort;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton BtnConfirmDialog;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        /// <summary>
        /// Fills the fields with the current date and time. It is disabled only for the
        /// "VideoCounter" layout.
        /// </summary>
        private SimpleButton btnSetCurrentDateTime;

        #endregion

        #region Properties

        /// <summary>
        /// Explicit interface implementation that reports the form's own Visible state.
        /// </summary>
        bool IInputDialog.Visible
        {
            get { return Visible; }
        }

        #endregion

        #endregion
    }
}
