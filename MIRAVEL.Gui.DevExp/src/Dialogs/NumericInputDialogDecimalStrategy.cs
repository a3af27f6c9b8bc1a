/*
 * Edits a decimal number for the numeric input dialog by keeping its integral digits, fractional
 * digits and sign as separate state, and rebuilding the dialog's edit text from them after each
 * change. Most editing entry points first map the dialog's caret and selection to a position
 * inside one digit part with TrimSelection. They then change the digit strings and call
 * UpdateDisplayValue, which writes the text and runs validation, and finally place the caret
 * through CalculateSelectionStart. The text shown is an optional minus, the integral digits, the
 * dialog's separator, the fractional digits, a space and the display unit. Fractional digits are
 * padded with trailing zeros to the configured place count, and typing into them overwrites rather
 * than inserts.
 */
#region Using Directives

using System;
using System.Globalization;

using MIRAVEL.Gui.Interface.Dialogs;

#endregion Using Directives


namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public class NumericInputDialogDecimalStrategy : INumericInputDialogStrategy
    {
        /// <summary>
        /// Dialog whose edit text, selection, caret and error display this strategy reads and
        /// drives.
        /// </summary>
        private readonly NumericInputDialog m_Context;
        private readonly IDialogData m_DialogData;
        /// <summary>
        /// Shared restriction object; the constructor writes its defaults back into it, so other
        /// readers of the same object see them too.
        /// </summary>
        private readonly IInputRestriction m_InputRestriction;
        /// <summary>
        /// Digit strings without sign or separator; when both are empty the value counts as empty,
        /// which TrimSelection, GetValue and UpdateDisplayValue treat as a separate case.
        /// </summary>
        private string m_FractionalDigits;
        private string m_IntegralDigits;
        /// <summary>
        /// The sign is kept apart from the digits, so the minus is one extra leading display
        /// character that TrimSelection removes from caret positions and CalculateSelectionStart
        /// adds back.
        /// </summary>
        private bool m_IsNegativeValue;

        public bool IsNegative
        {
            get { return m_IsNegativeValue; }
        }

        /// <summary>
        /// Defaults the fractional places to 2 when unset or 0, and raises TotalDigits when it
        /// leaves no integral digit. For example, 2 places with TotalDigits 0 fails 0 &lt; 3, so
        /// TotalDigits becomes 12 and InsertDigit allows 10 integral digits.
        /// </summary>
        public NumericInputDialogDecimalStrategy(NumericInputDialog aDialogContext,
                                                 IDialogData aDialogData)
        {
            m_Context = aDialogContext;
            m_DialogData = aDialogData;
            m_InputRestriction = aDialogData.InputRestriction;

            m_IntegralDigits = string.Empty;
            m_FractionalDigits = string.Empty;

            if (m_InputRestriction.MaxFractionalPlaces == null ||
                m_InputRestriction.MaxFractionalPlaces == 0)
            {
                m_InputRestriction.MaxFractionalPlaces = 2;
            }

            if (m_InputRestriction.TotalDigits < m_InputRestriction.MaxFractionalPlaces + 1)
            {
                m_InputRestriction.TotalDigits = (int) m_InputRestriction.MaxFractionalPlaces + 10;
            }
        }

        /// <summary>
        /// With no selection, or an empty value, the whole value and its sign are cleared and the
        /// caret goes to position 1. Otherwise only the selected digits are removed and the parts
        /// are padded again.
        /// </summary>
        public void ClearValue()
        {
            SelectionInfo info = TrimSelection(m_Context.SelectionStart,
                                               m_Context.SelectionLength);

            if (info.SelectionLength == 0)
            {
                m_IsNegativeValue = false;
                SetValue(string.Empty);
                info.SelectionStart = 1;
            }
            else if (info.SelectionLength != 0)
            {
                info = ClearSelection(info, true);
            }

            UpdateDisplayValue();

            m_Context.SetCursorPosition(CalculateSelectionStart(info));
        }

        public bool DecimalSeparatorAllowed()
        {
            return true;
        }

        /// <summary>
        /// Builds an invariant-style string with "." whatever the display separator is, then trims
        /// trailing zeros and a bare dot. For example, "12" and "50" give "12.50", then "12.5";
        /// "10" and "00" give "10.00", then "10.", then "10". An empty value returns an empty
        /// string, with no sign.
        /// </summary>
        public string GetValue()
        {
            string l_Value = string.Empty;

            if (string.IsNullOrEmpty(m_IntegralDigits) && string.IsNullOrEmpty(m_FractionalDigits))
            {
                return l_Value;
            }

            if (m_IsNegativeValue)
            {
                l_Value += "-";
            }

            l_Value += m_IntegralDigits;
            l_Value += ".";
            l_Value += m_FractionalDigits;
            l_Value = l_Value.TrimEnd('0');
            l_Value = l_Value.TrimEnd('.');
            return l_Value;
        }

        /// <summary>
        /// Acts on a single typed key. A separator only moves the caret past the display separator.
        /// An integral digit is inserted at the caret, or replaces a lone leading "0". A fractional
        /// digit overwrites the digit after the caret.
        /// </summary>
        public void InsertDigit(string aDigit)
        {
            SelectionInfo selectionInfo = TrimSelection(m_Context.SelectionStart,
                                                        m_Context.SelectionLength);

            // A full selection is first reset to a zero value with the caret after its single
            // integral digit, so the new digit replaces that "0".
            if (selectionInfo.SelectedPart == ENumericInputParts.Whole)
            {
                selectionInfo = ClearSelection(selectionInfo, true);
                selectionInfo.SelectedPart = ENumericInputParts.IntegralPart;
                selectionInfo.SelectionLength = 0;
            }
            else if (selectionInfo.SelectedPart == ENumericInputParts.Empty)
            {
                // An empty value becomes "0" plus zero-padded fractional digits, with the caret at
                // the end of the integral part.
                PadValues();
                selectionInfo.SelectionStart = m_IntegralDigits.Length;
                selectionInfo.SelectionLength = 0;
                selectionInfo.SelectedPart = ENumericInputParts.IntegralPart;
            }

            if (aDigit.Equals(",") || aDigit.Equals(".") ||
                aDigit.Equals(m_Context.DecimalSeparator.ToString()))
            {
                selectionInfo.SelectionStart = m_IntegralDigits.Length + 1;
            }
            else if (selectionInfo.SelectedPart == ENumericInputParts.IntegralPart)
            {
                // The selected integral digits are removed without padding; the returned info is
                // not needed because the start does not move in this case.
                ClearSelection(selectionInfo, false);

                if ((m_IntegralDigits == "0") && (selectionInfo.SelectionStart == 1))
                {
                    m_IntegralDigits = aDigit;
                }
                else
                {
                    int newLength = m_IntegralDigits.Length;
                    // The length is checked before inserting, so a digit typed when the limit is
                    // already reached is dropped and the caret stays put.
                    int maxIntegralDigits = m_InputRestriction.TotalDigits -
                                            (int) m_InputRestriction.MaxFractionalPlaces;

                    if (newLength < maxIntegralDigits)
                    {
                        m_IntegralDigits = m_IntegralDigits.Insert(selectionInfo.SelectionStart,
                                                                   aDigit);
                        selectionInfo.SelectionStart++;
                    }
                }
            }
            else if (selectionInfo.SelectedPart == ENumericInputParts.FractionalPart)
            {
                if (string.IsNullOrEmpty(m_FractionalDigits))
                {
                    m_FractionalDigits = aDigit;
                    PadValues();
                }
                else if (selectionInfo.SelectionStart == m_FractionalDigits.Length)
                {
                    selectionInfo.SelectionStart = m_IntegralDigits.Length +
                                                   m_FractionalDigits.Length + 1;
                }
                else
                {
                    // Insert, then remove the following character, which keeps the fractional
                    // length fixed. For example, with "12" and "00" and the caret before the first
                    // fractional digit (relative 0), typing 5 gives "50" and a caret of 2 + 2 + 0
                    // = 4, between 5 and 0.
                    m_FractionalDigits = m_FractionalDigits.Insert(selectionInfo.SelectionStart,
                                                                   aDigit);
                    m_FractionalDigits = m_FractionalDigits.Remove(selectionInfo.SelectionStart + 1,
                                                                   1);
                    selectionInfo.SelectionStart = m_IntegralDigits.Length + 2 +
                                                   selectionInfo.SelectionStart;
                }
            }

            UpdateDisplayValue();

            m_Context.SetCursorPosition(CalculateSelectionStart(selectionInfo));
        }

        /// <summary>
        /// Negative input is allowed when no lower limit is set, or when that limit is below zero.
        /// </summary>
        public bool NegativeValuesAllowed()
        {
            if (m_InputRestriction.LowerLimit != null)
            {
                return m_InputRestriction.LowerLimit < 0;
            }

            return true;
        }

        /// <summary>
        /// Text is parsed with the current culture and reformatted with the invariant culture,
        /// because SetValue and RoundValue parse invariantly. Text that does not parse is ignored
        /// without a message.
        /// </summary>
        public void PasteText(string aTextToPaste)
        {
            decimal value;
            if (!decimal.TryParse(aTextToPaste, out value))
            {
                return;
            }

            aTextToPaste = value.ToString(CultureInfo.InvariantCulture);
            SetValue(aTextToPaste);
        }

        /// <summary>
        /// Backspace: removes the digit before the caret, or the selected digits. A caret at the
        /// very start of the number deletes nothing.
        /// </summary>
        public void RemoveDigit()
        {
            SelectionInfo l_SelectionInfo = TrimSelection(m_Context.SelectionStart,
                                                          m_Context.SelectionLength);

            if (l_SelectionInfo.SelectedPart == ENumericInputParts.Empty)
            {
                return;
            }

            if (l_SelectionInfo.SelectionLength > 0)
            {
                l_SelectionInfo = ClearSelection(l_SelectionInfo, true);
                UpdateDisplayValue();
                m_Context.SetCursorPosition(CalculateSelectionStart(l_SelectionInfo));
                return;
            }

            if (l_SelectionInfo.SelectedPart == ENumericInputParts.IntegralPart)
            {
                if (l_SelectionInfo.SelectionStart != 0)
                {
                    // A lone integral digit turns into "0" rather than an empty string, so the
                    // integral part is never emptied by backspace.
                    if (m_IntegralDigits.Length == 1)
                    {
                        m_IntegralDigits = "0";
                        l_SelectionInfo.SelectionStart = 1;
                    }
                    else
                    {
                        m_IntegralDigits = m_IntegralDigits.Remove(
                            l_SelectionInfo.SelectionStart - 1, 1);
                        l_SelectionInfo.SelectionStart--;
                    }
                }
            }
            else if (l_SelectionInfo.SelectedPart == ENumericInputParts.FractionalPart)
            {
                // Right after the separator nothing is deleted; the caret only moves to before the
                // separator.
                if (l_SelectionInfo.SelectionStart == 0)
                {
                    l_SelectionInfo.SelectionStart = m_IntegralDigits.Length;
                }
                else
                {
                    // For example, with "12.34" and the caret after the 3 (relative 1), "34"
                    // becomes "4" and PadValues refills it to "40", while the caret goes to 2 + 1
                    // = 3, just after the separator.
                    m_FractionalDigits = m_FractionalDigits.Remove(
                        l_SelectionInfo.SelectionStart - 1, 1);
                    l_SelectionInfo.SelectionStart = m_IntegralDigits.Length +
                                                     l_SelectionInfo.SelectionStart;
                }
            }

            PadValues();

            UpdateDisplayValue();

            m_Context.SetCursorPosition(CalculateSelectionStart(l_SelectionInfo));
        }

        /// <summary>
        /// An empty input clears both digit parts but leaves the sign flag unchanged. Other input
        /// is rounded, split at the first ',' or '.', and zero-padded in its fractional part.
        /// </summary>
        public void SetValue(string aValue)
        {
            if (string.IsNullOrEmpty(aValue))
            {
                m_IntegralDigits = aValue;
                m_FractionalDigits = aValue;
                UpdateDisplayValue();
                return;
            }

            // RoundValue parses with the invariant culture, so the string must use invariant
            // number syntax at this point.
            aValue = RoundValue(aValue);

            // A leading minus sets the negative flag and a value without it clears the flag.
            m_IsNegativeValue = aValue.StartsWith("-");
            if (m_IsNegativeValue)
            {
                aValue = aValue.TrimStart('-');
            }

            int seperatorPosition = aValue.IndexOfAny(new[] {',', '.'});

            if (seperatorPosition != -1)
            {
                m_IntegralDigits = aValue.Remove(seperatorPosition);

                string unsignedFractionalString = string.Empty;
                string fractionalDigitString = aValue.Substring(seperatorPosition + 1);

                // Only numeric characters after the separator are kept, so other characters there,
                // such as group separators, are dropped.
                for (int i = 0; i < fractionalDigitString.Length; i++)
                {
                    var c = fractionalDigitString[i];

                    if (char.IsNumber(c))
                    {
                        unsignedFractionalString += c.ToString();
                    }
                }

                m_FractionalDigits = PadFractionalDigits(unsignedFractionalString);
            }
            else
            {
                m_IntegralDigits = aValue;
                m_FractionalDigits = PadFractionalDigits(m_FractionalDigits);
            }

            UpdateDisplayValue();
        }

        public bool ToggleNegativeValue()
        {
            m_IsNegativeValue = !m_IsNegativeValue;

            UpdateDisplayValue();

            return m_IsNegativeValue;
        }

        /// <summary>
        /// Returns a hint listing zero and the first three multiples of the step. For example, step
        /// 0.25 gives "0; 0.25; 0.50; 0.75; ...", since decimal multiplication keeps the two
        /// decimal places. A null step gives an empty string.
        /// </summary>
        private static string BuildStepSizeExampleString(decimal? aStepSize)
        {
            int fallback = 2;
            int count = 3;

            if (aStepSize == null)
            {
                return string.Empty;
            }

            return string.Format("0; {0}; {1}; {2}; ...", (decimal) aStepSize,
                                 aStepSize * fallback, aStepSize * count);
        }

        /// <summary>
        /// Turns a caret position that excludes the sign into a dialog position, by adding one for
        /// the leading minus.
        /// </summary>
        private int CalculateSelectionStart(SelectionInfo aSelectionInfo)
        {
            if (m_IsNegativeValue)
            {
                aSelectionInfo.SelectionStart++;
            }

            return aSelectionInfo.SelectionStart;
        }

        /// <summary>
        /// The returned info carries the caret for the cleared state. A full selection resets to
        /// "0", the separator and "00" with the caret at 1. A fractional caret is turned into a
        /// display position, just after the separator plus the relative offset.
        /// </summary>
        private SelectionInfo ClearSelection(SelectionInfo aSelectionInfo, bool aPadValues)
        {
            if (aSelectionInfo.SelectionLength == 0)
            {
                return aSelectionInfo;
            }

            if (aSelectionInfo.SelectedPart == ENumericInputParts.Whole)
            {
                SetValue("0" + m_Context.DecimalSeparator.ToString() + "00");
                aSelectionInfo.SelectionStart = 1;
            }
            else if (aSelectionInfo.SelectedPart == ENumericInputParts.IntegralPart)
            {
                m_IntegralDigits = m_IntegralDigits.Remove(aSelectionInfo.SelectionStart,
                                                           aSelectionInfo.SelectionLength);
            }
            else if (aSelectionInfo.SelectedPart == ENumericInputParts.FractionalPart)
            {
                m_FractionalDigits = m_FractionalDigits.Remove(aSelectionInfo.SelectionStart,
                                                               aSelectionInfo.SelectionLength);
                aSelectionInfo.SelectionStart += m_IntegralDigits.Length + 1;
            }

            if (aPadValues)
            {
                PadValues();
            }

            return aSelectionInfo;
        }

        /// <summary>
        /// Pads on the right only; strings longer than the configured places are returned as they
        /// are. For example, "5" with 2 places becomes "50".
        /// </summary>
        private string PadFractionalDigits(string aFractionalDigits)
        {
            if (m_InputRestriction.MaxFractionalPlaces == null)
            {
                return aFractionalDigits;
            }

            return aFractionalDigits.PadRight((int) m_InputRestriction.MaxFractionalPlaces, '0');
        }

        /// <summary>
        /// Makes both parts non-empty so the display always shows digits on both sides of the
        /// separator.
        /// </summary>
        private void PadValues()
        {
            if (string.IsNullOrEmpty(m_IntegralDigits))
            {
                m_IntegralDigits = "0";
            }

            if (string.IsNullOrEmpty(m_FractionalDigits))
            {
                m_FractionalDigits = "0";
            }

            m_FractionalDigits = PadFractionalDigits(m_FractionalDigits);
        }

        /// <summary>
        /// Math.Round without a mode rounds midpoints to even, so 2.345 at 2 places becomes 2.34
        /// before it is formatted with the restriction's format string.
        /// </summary>
        private string RoundValue(string aValue)
        {
            if (m_InputRestriction.MaxFractionalPlaces == null)
            {
                return aValue;
            }

            var convertedValue = decimal.Parse(aValue, CultureInfo.InvariantCulture);
            convertedValue = Math.Round(convertedValue,
                                        (int) m_InputRestriction.MaxFractionalPlaces);
            return convertedValue.ToString(m_InputRestriction.DecimalFormatString);
        }

        /// <summary>
        /// Turns a dialog selection into a position and length within one digit part, plus which
        /// part it covers, or Whole or Empty.
        /// </summary>
        private SelectionInfo TrimSelection(int aSelectionStart, int aSelectionLength)
        {
            var selectionInfo = new SelectionInfo(aSelectionStart, aSelectionLength);

            if (string.IsNullOrEmpty(m_IntegralDigits) && string.IsNullOrEmpty(m_FractionalDigits))
            {
                selectionInfo.SelectedPart = ENumericInputParts.Empty;
                selectionInfo.SelectionStart = 0;
                selectionInfo.SelectionLength = 0;
                return selectionInfo;
            }

            if (m_IsNegativeValue)
            {
                // A selection starting on the minus sign loses that character from its length; any
                // other start moves left by one to exclude the sign.
                if (selectionInfo.SelectionStart == 0)
                {
                    if (selectionInfo.SelectionLength > 0)
                    {
                        selectionInfo.SelectionLength--;
                    }
                }
                else
                {
                    selectionInfo.SelectionStart--;
                }
            }

            int unitLength = 0;
            if (m_InputRestriction.DisplayUnit != null)
            {
                unitLength = m_InputRestriction.DisplayUnit.Length;
            }
            // The two extra characters are the separator and the space before the unit, which the
            // display always contains. With a unit, for example "12.50 kg", the length is 2 + 2 +
            // 2 + 2 = 8, and only a selection of exactly that from 0 counts as Whole.
            int stringLength = m_IntegralDigits.Length + m_FractionalDigits.Length + 2;
            if (m_InputRestriction.DisplayUnit != null)
            {
                stringLength += unitLength; //value unit seperation is a space
            }

            if (selectionInfo.SelectionStart == 0 &&
                selectionInfo.SelectionLength == stringLength)
            {
                selectionInfo.SelectedPart = ENumericInputParts.Whole;

                return selectionInfo;
            }
            // A caret at the integral length sits just before the separator and still counts as
            // integral, so inserting there appends an integral digit.
            if (selectionInfo.SelectionStart <= m_IntegralDigits.Length)
            {
                selectionInfo.SelectedPart = ENumericInputParts.IntegralPart;
            }
            else if ((selectionInfo.SelectionStart > m_IntegralDigits.Length) &&
                     (selectionInfo.SelectionStart <
                      (m_IntegralDigits.Length + m_FractionalDigits.Length + 2)))
            {
                // For example, in "12.50" the display caret 4 becomes fractional offset 4 - 3 = 1.
                // Positions inside the unit text fall to the else branch and are placed at the end
                // of the fractional digits.
                selectionInfo.SelectionStart = selectionInfo.SelectionStart -
                                               (m_IntegralDigits.Length + 1);
                selectionInfo.SelectedPart = ENumericInputParts.FractionalPart;
            }
            else
            {
                selectionInfo.SelectionStart = m_FractionalDigits.Length;
                selectionInfo.SelectedPart = ENumericInputParts.FractionalPart;
            }

            // The length is clamped so that a selection never spans the separator. For example,
            // selecting "2.50" from offset 1 in "12.50" keeps only the "2", a length of 2 - 1.
            if (selectionInfo.SelectedPart == ENumericInputParts.IntegralPart)
            {
                if (selectionInfo.SelectionStart + selectionInfo.SelectionLength >
                    m_IntegralDigits.Length)
                {
                    selectionInfo.SelectionLength = m_IntegralDigits.Length -
                                                    selectionInfo.SelectionStart;
                }
            }
            else
            {
                if (selectionInfo.SelectionStart + selectionInfo.SelectionLength >
                    m_FractionalDigits.Length)
                {
                    selectionInfo.SelectionLength = m_FractionalDigits.Length -
                                                    selectionInfo.SelectionStart;
                }
            }

            return selectionInfo;
        }

        /// <summary>
        /// An empty value shows only a space and the unit. Every display update ends by validating
        /// the new text.
        /// </summary>
        private void UpdateDisplayValue()
        {
            string displayValue = string.Empty;

            if (string.IsNullOrEmpty(m_IntegralDigits) && string.IsNullOrEmpty(m_FractionalDigits))
            {
                displayValue = " " + m_InputRestriction.DisplayUnit;
            }
            else
            {
                if (m_IsNegativeValue)
                {
                    displayValue += "-";
                }

                displayValue += m_IntegralDigits;
                displayValue += m_Context.DecimalSeparator.ToString();
                displayValue += m_FractionalDigits;
                displayValue += " " + m_InputRestriction.DisplayUnit;
            }

            m_Context.EditValue = displayValue;

            ValidateValue();
        }

        /// <summary>
        /// Any earlier error is cleared first, then the first failing check sets its message and
        /// disables OK; later checks are skipped.
        /// </summary>
        private void ValidateValue()
        {
            m_Context.ClearErrorMessageAndEnableOKButton();

            decimal convertedValue;
            // The unit suffix is stripped and the rest is parsed with the current culture, so the
            // dialog's separator must match it. For an empty value the text " " plus the unit
            // becomes an empty string, which fails to parse and reports a missing value only when
            // input is mandatory.
            if (!decimal.TryParse(m_Context.EditValue.Replace(" " + m_InputRestriction.DisplayUnit, ""), out convertedValue))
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

            // A zero or null step size skips this check. For example, step 0.5 with value 1.25
            // leaves a remainder of 0.25, so the step error and the example hint are shown.
            if (m_InputRestriction.StepSize != null && m_InputRestriction.StepSize != 0)
            {
                if (convertedValue % m_InputRestriction.StepSize != 0)
                {
                    string recommendedStepSizeExample = BuildStepSizeExampleString(
                        m_InputRestriction.StepSize);
                    m_Context.DisplayErrorMessageAndDisableOKButton(
                        string.Format(resMessageText.NumericInputError_WrongStepSize,
                                      m_InputRestriction.StepSize, recommendedStepSizeExample));
                }
            }
        }
    }
}
