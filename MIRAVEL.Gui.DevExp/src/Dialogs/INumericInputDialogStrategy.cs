namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Part of a input for a continuous number (integer or rational number). For example "127.53" has
    /// an integral part ("127"), a decimal separator and a fractional part ("53").
    /// </summary>
    internal enum ENumericInputParts
    {
        /// <summary>
        /// Which part of the text a numeric input refers to; Empty stands for no text yet.
        /// </summary>
        IntegralPart,
        FractionalPart,
        Whole,
        Empty
    }

    /// <summary>
    /// The numeric input dialog's input for a continuous number, e.g. "127.53"
    /// </summary>
    /// <remarks>This interface got an incremental improvement in 2014-04. The
    /// difference is that the underlying text does not need to be a
    /// parseable number with C# but a formally composed number, e.g. "555--" or "-.-".
    /// Setting the value of the label to such a value is possible.</remarks>
    internal interface INumericInputDialogStrategy
    {
        /// <summary>
        /// Returns true for negative numbers
        /// </summary>
        bool IsNegative { get; }

        /// <summary>
        /// Clears the input.
        /// </summary>
        void ClearValue();

        /// <summary>
        /// Returns true if the strategy allows a comma to separate the fractional part.
        /// </summary>
        bool DecimalSeparatorAllowed();

        /// <summary>
        /// Gets the text in the display.
        /// </summary>
        string GetValue();

        /// <summary>
        /// Inserts a character "at the cursor".
        /// It is the job of the dialog to route digits or the decimal point to the strategy.
        /// </summary>
        /// <param name="digit">Digit (0-9) or decimal point</param>
        void InsertDigit(string digit);

        /// <summary>
        /// Returns true if the strategy allows negative numbers
        /// </summary>
        bool NegativeValuesAllowed();

        /// <summary>
        /// Paste text.
        /// </summary>
        void PasteText(string aTextToPaste);

        /// <summary>
        /// Removes the last digit.
        /// </summary>
        void RemoveDigit();

        /// <summary>
        /// Sets new text on the display.
        /// </summary>
        void SetValue(string value);

        /// <summary>
        /// Toggles the negative number.
        /// </summary>
        bool ToggleNegativeValue();
    }
}
