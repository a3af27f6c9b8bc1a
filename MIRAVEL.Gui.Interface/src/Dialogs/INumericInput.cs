using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Numeric input with three overloads; a null digit count or limit means no restriction of that
    /// kind.
    /// </summary>
    public interface INumericInput
    {
        /// <summary>
        /// Mit Minimum, Maximum und Einheit ( CARDO Eigenschaft)
        /// </summary>
        /// <param name="aCaption">CAPTION</param>
        /// <param name="aUnit">UNIT</param>
        /// <param name="aInitialValue">INITIAL VALUE</param>
        /// <param name="aPreviousValueType">Ist Prevoous Value TYPe in CARDO</param>
        /// <param name="aPosition">Position</param>
        /// <param name="aPositionOffset">Offset</param>
        /// <param name="aIntegerOnly">wenn an, dann keine Nachkommastellen</param>
        /// <param name="aTotalDigits">Komplette Zahl von Stellen, die zugelässig sind</param>
        /// <param name="aMaxFractionalDigits">Anteil der Nachkommastellen an aTotalDigits</param>
        /// <param name="aMinValue">Minimalwert</param>
        /// <param name="aMaxValue">Maximalwert</param>
        /// <returns>IDialogReturn</returns>
        IDialogReturn Show(string aCaption, string aUnit, object aInitialValue,
          string aPreviousValueType,
          EDialogPositions aPosition, System.Drawing.Point aPositionOffset,
          bool aIntegerOnly, int? aTotalDigits, int? aMaxFractionalDigits, decimal? aMinValue,
          decimal? aMaxValue);

        /// <summary>
        /// Mit Einheit, erlaubt `alle` double Werte
        /// </summary>
        /// <param name="aCaption">CAPTION</param>
        /// <param name="aUnit">UNIT</param>
        /// <param name="aInitialValue">INITIAL VALUE</param>
        /// <param name="aPreviousValueType">Ist Prevoous Value TYPe in CARDO</param>
        /// <param name="aPosition">Position</param>
        /// <param name="aIntegerOnly">wenn an, dann keine Nachkommastellen</param>
        /// <param name="aTotalDigits">Komplette Zahl von Stellen, die zugelässig sind</param>
        /// <param name="aMaxFractionalDigits">Anteil der Nachkommastellen an aTotalDigits</param>
        /// <returns>IDialogReturn</returns>
        IDialogReturn Show(string aCaption, string aUnit, string aInitialValue,
            EDialogSubjects aPreviousValueType,
            EDialogPositions aPosition,
            bool aIntegerOnly, int? aTotalDigits, int? aMaxFractionalDigits);

        /// <summary>
        /// Mit Minimum, Maximum und Einheit ( CARDO Eigenschaft)
        /// </summary>
        /// <param name="aCaption">CAPTION</param>
        /// <param name="aUnit">UNIT</param>
        /// <param name="aInitialValue">INITIAL VALUE</param>
        /// <param name="aPreviousValueType">Ist Prevoous Value TYPe in CARDO</param>
        /// <param name="aPosition">Position</param>
        /// <param name="aPositionOffset">Offset</param>
        /// <param name="aIntegerOnly">wenn an, dann keine Nachkommastellen</param>
        /// <param name="aTotalDigits">Komplette Zahl von Stellen, die zugelässig sind</param>
        /// <param name="aMaxFractionalDigits">Anteil der Nachkommastellen an aTotalDigits</param>
        /// <param name="aMinValue">Minimalwert</param>
        /// <param name="aMaxValue">Maximalwert</param>
        /// <returns>IDialogReturn</returns>
        IDialogReturn Show(string aCaption, string aUnit, string aInitialValue,
            string aPreviousValueType,
            EDialogPositions aPosition, System.Drawing.Point aPositionOffset,
            bool aIntegerOnly, int? aTotalDigits, int? aMaxFractionalDigits, decimal? aMinValue,
            decimal? aMaxValue);
    }
}
