namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Selects the text preset a dialog uses for its previous-value text.
    /// </summary>
    public enum EDialogSubjects
    {
        /// <summary>
        /// Text für Bemerkung
        /// </summary>
        SimpleProjectComment,

        /// <summary>
        /// Text für GIS Objektname bzw. Leermeldung
        /// </summary>
        AddGisobject,

        /// <summary>
        /// Text für Speichern der Lizenzdatei auf USB
        /// </summary>
        SaveLicense
    }
}
