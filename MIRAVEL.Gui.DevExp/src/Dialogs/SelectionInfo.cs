namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Auswahl im Eingabefeld des Zahlendialogs, bezogen auf die Ziffern (ohne Vorzeichen), und der
    /// Teil der Zahl, in dem sie liegt.
    /// </summary>
    internal class SelectionInfo
    {
        public SelectionInfo(int aSelectionStart, int aSelectionLength)
        {
            SelectionStart = aSelectionStart;
            SelectionLength = aSelectionLength;
        }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        public ENumericInputParts SelectedPart { get; set; }
    }
}
