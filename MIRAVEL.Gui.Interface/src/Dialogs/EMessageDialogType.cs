namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Typ von MessageBoxen, bestimmt zusätzlich Icon, das angezeigt
    /// wird.
    /// </summary>
    public enum EMessageDialogType
    {
        /// <summary>
        /// Nachricht.
        /// </summary>
        Information,

        /// <summary>
        /// Warnung.
        /// </summary>
        Warning,

        /// <summary>
        /// Fehler.
        /// </summary>
        Error,

        /// <summary>
        /// Frage.
        /// </summary>
        Question,

        /// <summary>
        /// Anzeige
        /// </summary>
        Confirmation,

        /// <summary>
        /// Ankuendigung
        /// </summary>
        Notice,

        /// <summary>
        /// Keine.
        /// </summary>
        None,
        ERROR,
        Exclamation,
        INFO,
        Info,
        OK,
        OKOnly,
        Stop,
        UIEventDlg,
        information
    }
}
