namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Verfürbare Dialoge zur Eingabe von Werten
    /// </summary>
    public enum EInputDialogs
    {
        /// <summary>
        /// Dialog kinds accepted by IVmDialogs.ShowDialog.
        /// </summary>
        DataSet,
        Position,
        Percent,
        String,
        Numeric,
        NumericStep,
        DateTime,
        Driven_Distance,
        InputDecimal,
        InputLine,
        InputWithChanged,
        NumOnly,
        RestrictedKeyboardNumeric
    }
}
