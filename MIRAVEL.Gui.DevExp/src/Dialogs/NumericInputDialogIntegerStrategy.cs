/*
 * Edits a whole-number value for the numeric input dialog, holding the digits as a string and the
 * sign as a separate flag. Each editing call first maps the dialog's display selection onto digit
 * indexes through TrimSelection, then changes the digit string. It then rebuilds the shown text
 * "[-]digits unit" through UpdateDisplayValue and hands the cursor back through
 * CalculateSelectionStart, which re-adds the sign offset. Every rebuild ends in ValidateValue,
 * which parses the shown text again and sets the error message and OK button from the
 * restriction's limits, step size and input priority. The constructor may write default limits
 * into the restriction it reads.
 */
#region Using Directives

using System;

using MIRAVEL.Gui.Interface.Dialogs;

using CultureInfo = System.Globalization.CultureInfo;

#endregion Using Directives


namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Integer editing strategy: the value is one digit string plus a separate sign flag.
    /// </summary>
    public class NumericInputDialogIntegerStrategy : INumericInputDialogStrategy
    {
        /// <summary>
        /// Dialog whose selection, cursor, edit text and error display the editing methods read and
        /// write.
        /// </summary>
        private readonly NumericInputDialog m_Context;
        private readonly IDialogData m_DialogData;
        /// <summary>
        /// Restriction taken from the dialog data; the constructor may fill its limits, and
        /// validation reads limits, step size, digit count, unit and input priority from it.
        /// </summary>
        private readonly IInputRestriction m_InputRestriction;

        /// <summary>
        /// Digits without sign; empty means no value, and once editing starts the code keeps at
        /// least "0" here.
        /// </summary>
        private string m_IntegralDigits;
        /// <summary>
        /// Sign kept apart from the digits; the display puts "-" in front, which shifts every
        /// display position by one.
        /// </summary>
        private bool m_IsNegativeValue;

        public bool IsNegative
        {
            get { return m_IsNegativeValue; }
        }

        public NumericInputDialogIntegerStrategy(NumericInputDialog aDialogContext,
                                                 IDialogData aDialogData)
        {
            int min = int.MinValue;
            int max = int.MaxValue;

            m_DialogData = aDialogData;
            m_InputRestriction = aDialogData.InputRestriction;

            // Without any limits the int range is set, so validation still has bounds to check.
            if (m_InputRestriction.LowerLimit == null && m_InputRestriction.UpperLimit == null)
            {
                // Limits are filled only when both are missing; with just one given, the other
                // stays null and its check in ValidateValue is skipped.
                m_InputRestriction.LowerLimit = min;
                m_InputRestriction.UpperLimit = max;
            }

            m_IntegralDigits = string.Empty;
            m_Context = aDialogContext;
        }

        public void ClearValue()
        {
            SelectionInfo selectionInfo = TrimSelection(m_Context.SelectionStart,
                                                        m_Context.SelectionLength);

            // With empty digits TrimSelection returns length zero, so an empty value always takes
            // this branch. Here the sign is cleared, so CalculateSelectionStart adds nothing to
            // position 1.
            if (selectionInfo.SelectionLength == 0)
            {
                m_IsNegativeValue = false;
                SetValue(string.Empty);
                selectionInfo.SelectionStart = 1;
            }
            else if (selectionInfo.SelectionLength != 0)
            {
                // Only the selected digits go, leaving "0" if none remain.
                selectionInfo = ClearSelection(selectionInfo);
            }

            UpdateDisplayValue();

            m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
        }

        public bool DecimalSeparatorAllowed()
        {
            return false;
        }

        public string GetValue()
        {
            string l_Value = string.Empty;

            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                return l_Value;
            }

            if (m_IsNegativeValue)
            {
                l_Value += "-";
            }

            l_Value += m_IntegralDigits;
            return l_Value;
        }

        public void InsertDigit(string digit)
        {
            // Only digits are accepted; any other key merely restores the cursor.
            if (!char.IsNumber(digit[0]))
            {
                m_Context.SetCursorPosition(m_Context.SelectionStart);
                return;
            }

            SelectionInfo selectionInfo = TrimSelection(m_Context.SelectionStart,
                                                        m_Context.SelectionLength);

            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                // Starting from "0" with the cursor after it lets the lone-zero check below
                // replace that zero with the typed digit.
                m_IntegralDigits = "0";
                selectionInfo.SelectionStart = 1;
            }

            // Selected digits are removed first, so the typed digit replaces them; with no
            // selection nothing is removed.
            selectionInfo = ClearSelection(selectionInfo);

            // A lone "0" is dropped before inserting, so the typed digit replaces it.
            if (m_IntegralDigits == "0" && selectionInfo.SelectionStart == 1)
            {
                m_IntegralDigits = "";
                selectionInfo.SelectionStart = 0;
            }

            // TotalDigits of zero means no length limit from the restriction.
            if (m_InputRestriction.TotalDigits != 0 &&
                m_IntegralDigits.Length >= m_InputRestriction.TotalDigits)
            {
                // At the limit the digit is dropped, the cursor restored and the display left as
                // it was; e.g. TotalDigits 4 and "1234" ignore a fifth digit.
                m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
                return;
            }
            // Never more than ten digits are kept, the number of digits in int.MaxValue.
            if (m_IntegralDigits.Length < 10)
            {
                // Inserts at the cursor: "12" with the cursor at 1 and digit 7 gives "172", and
                // the cursor moves to 2.
                m_IntegralDigits = m_IntegralDigits.Insert(selectionInfo.SelectionStart, digit);
            }

            selectionInfo.SelectionStart++;

            UpdateDisplayValue();

            m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
        }

        public bool NegativeValuesAllowed()
        {
            if (m_InputRestriction.LowerLimit == null || m_InputRestriction.LowerLimit < 0)
            {
                return true;
            }
            // With a lower limit of zero a sign may only be entered when the upper limit is zero
            // as well.
            if (m_InputRestriction.LowerLimit == 0)
            {
                // E.g. limits 0 to 100 give false and 0 to 0 give true; a positive lower limit
                // falls through to false.
                return m_InputRestriction.UpperLimit == 0;
            }

            return false;
        }

        public void PasteText(string aTextToPaste)
        {
            int value;
            // The parse uses the current culture; text that is no whole number or lies outside the
            // int range is ignored and the value stays unchanged.
            if (!int.TryParse(aTextToPaste, out value))
            {
                return;
            }

            // Formatting with the invariant culture hands SetValue plain digits with at most a
            // leading "-", e.g. pasted " 42 " becomes "42".
            SetValue(value.ToString(CultureInfo.InvariantCulture));
        }

        public void RemoveDigit()
        {
            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                // Backspace on an empty value does nothing, not even moving the cursor.
                return;
            }

            SelectionInfo selectionInfo = TrimSelection(m_Context.SelectionStart,
                                                        m_Context.SelectionLength);

            if (selectionInfo.SelectionLength > 0)
            {
                selectionInfo = ClearSelection(selectionInfo);
                UpdateDisplayValue();
                m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
                return;
            }

            // With the cursor before the first digit there is nothing to delete, so only the
            // cursor is put back.
            if (selectionInfo.SelectionStart == 0)
            {
                m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
                return;
            }

            // Deletes the digit left of the cursor; "123" with the cursor at 2 gives "13" and
            // cursor 1.
            m_IntegralDigits = m_IntegralDigits.Remove(selectionInfo.SelectionStart - 1, 1);
            selectionInfo.SelectionStart--;

            // An emptied value becomes "0" and loses its sign, so "-0" is never shown.
            if (m_IntegralDigits == string.Empty)
            {
                m_IntegralDigits = "0";
                m_IsNegativeValue = false;
                selectionInfo.SelectionStart = 1;
            }

            UpdateDisplayValue();
            m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
        }

        public void SetValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // An empty value shows only the unit, so ValidateValue's parse fails and reports a
                // missing value when input is mandatory.
                m_IntegralDigits = value;
                m_IsNegativeValue = false;
                UpdateDisplayValue();
                return;
            }

            m_IsNegativeValue = false;
            if (value.StartsWith("-"))
            {
                m_IsNegativeValue = true;
                // TrimStart removes every leading minus, so "--5" is also stored as negative 5.
                value = value.TrimStart('-');
            }

            // A fractional part from pasted or set text is cut off, not rounded; e.g. "12.7"
            // becomes "12".
            var seperatorPosition = value.IndexOfAny(new[] {',', '.'});

            if (seperatorPosition != -1)
            {
                value = value.Remove(seperatorPosition);
            }

            // The remaining characters are kept without checking for digits; text the later parse
            // rejects is handled like a missing value.
            m_IntegralDigits = value;

            UpdateDisplayValue();
        }

        public bool ToggleNegativeValue()
        {
            // Toggling also works on "0", giving "-0", which validation parses as zero.
            m_IsNegativeValue = !m_IsNegativeValue;

            UpdateDisplayValue();

            return m_IsNegativeValue;
        }

        private static string BuildStepSizeExampleString(decimal? aStepSize)
        {
            int valueFallback = 2;
            int valueCount = 3;
            if (aStepSize == null)
            {
                return string.Empty;
            }

            // Step 5 gives "0; 5; 10; 15; ..."; the numbers are formatted with the current
            // culture.
            return string.Format("0; {0}; {1}; {2}; ...", (decimal) aStepSize,
                                 aStepSize * valueFallback, aStepSize * valueCount);
        }

        private int CalculateSelectionStart(SelectionInfo selectionInfo)
        {
            if (m_IsNegativeValue)
            {
                // Turns a digit index back into a display position, e.g. index 2 in "-123" becomes
                // position 3.
                selectionInfo.SelectionStart++;
            }

            return selectionInfo.SelectionStart;
        }

        private SelectionInfo ClearSelection(SelectionInfo selectionInfo)
        {
            m_IntegralDigits = m_IntegralDigits.Remove(selectionInfo.SelectionStart,
                                                       selectionInfo.SelectionLength);

            // Emptied digits become "0" with the sign cleared and the cursor after the zero, as in
            // RemoveDigit.
            if (m_IntegralDigits == string.Empty)
            {
                m_IntegralDigits = "0";
                m_IsNegativeValue = false;
                selectionInfo.SelectionStart = 1;
            }

            return selectionInfo;
        }

        /// <summary>
        /// Maps display positions to digit indexes, allowing for the minus sign and clipping to the
        /// digit string; empty text always gives position 0.
        /// </summary>
        private SelectionInfo TrimSelection(int selectionStart, int selectionLength)
        {
            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                return new SelectionInfo(0, 0);
            }

            if (m_IsNegativeValue)
            {
                // A selection starting on the sign keeps start 0 and loses the sign character from
                // its length.
                if (selectionStart == 0)
                {
                    if (selectionLength > 0)
                    {
                        selectionLength--;
                    }
                }
                else
                {
                    selectionStart--;
                }
            }

            // A start in the unit text or past the end is pinned to the end of the digits with no
            // selection.
            if (selectionStart >= m_IntegralDigits.Length)
            {
                selectionStart = m_IntegralDigits.Length;
                selectionLength = 0;
            }

            // Worked example: "-123 mm" with start 3 and length 10 becomes start 2, then the
            // length is clipped to 3 - 2 = 1.
            int maximumSelectionLength = m_IntegralDigits.Length - selectionStart;

            if (selectionLength > maximumSelectionLength)
            {
                selectionLength = maximumSelectionLength;
            }

            return new SelectionInfo(selectionStart, selectionLength);
        }

        private void UpdateDisplayValue()
        {
            string displayValue = string.Empty;
            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                // Only a space and the unit are shown, so the parse in ValidateValue sees an empty
                // string.
                displayValue = " " + m_InputRestriction.DisplayUnit;
            }
            else
            {
                if (m_IsNegativeValue)
                {
                    displayValue += "-";
                }

                displayValue += m_IntegralDigits;
                // A space always precedes the unit, matching the " " + unit that ValidateValue
                // strips before parsing.
                displayValue += " " + m_InputRestriction.DisplayUnit;
            }


            m_Context.EditValue = displayValue;

            ValidateValue();
        }

        private void ValidateValue()
        {
            // The error is cleared first and each check returns after reporting, so at most one
            // message shows, checked in the order missing, below, above, step.
            m_Context.ClearErrorMessageAndEnableOKButton();

            int convertedValue;
            // An empty value or one past the int range fails to parse and is only reported when
            // input is mandatory.
            if (!int.TryParse(m_Context.EditValue.Replace(" " + m_InputRestriction.DisplayUnit, ""), out convertedValue))
            {
                if (m_InputRestriction.InputPriority == EInputPriority.MandatoryInput)
                {
                    m_Context.DisplayErrorMessageAndDisableOKButton(
                        resMessageText.NumericInputError_MissingValue);
                }
                return;
            }

            if (m_InputRestriction.LowerLimit != null && convertedValue < m_InputRestriction.LowerLimit)
            {
                m_Context.DisplayErrorMessageAndDisableOKButton(
                    string.Format(resMessageText.NumericInputError_BelowLimit,
                                  m_InputRestriction.LowerLimit));
                return;
            }

            if (m_InputRestriction.UpperLimit != null && convertedValue > m_InputRestriction.UpperLimit)
            {
                m_Context.DisplayErrorMessageAndDisableOKButton(
                    string.Format(resMessageText.NumericInputError_AboveLimit,
                                  m_InputRestriction.UpperLimit));
                return;
            }

            // Step size zero is skipped, as the remainder would divide by zero.
            if ((m_InputRestriction.StepSize != null) && (m_InputRestriction.StepSize != 0) &&
                ((convertedValue % m_InputRestriction.StepSize) != 0))
            {
                // E.g. step 5 and value 12 leave remainder 2, so the message shows step 5 with the
                // example "0; 5; 10; 15; ...".
                string recommendedStepSizeExample = BuildStepSizeExampleString(
                    m_InputRestriction.StepSize);
                m_Context.DisplayErrorMessageAndDisableOKButton(
                    string.Format(resMessageText.NumericInputError_WrongStepSize,
                                  m_InputRestriction.StepSize, recommendedStepSizeExample));
            }
        }
    }
}
