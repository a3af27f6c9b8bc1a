namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Thin wrapper over a folder selection dialog; FolderName holds the result after OK.
    /// </summary>
    public interface IFolderBrowserDialog
    {
        /// <summary>
        /// Default-Folder des Dialogs.
        /// </summary>
        string FolderName { get; set; }

        /// <summary>
        /// Benutzerdialog öffnen.
        /// </summary>
        /// <param name="aShowNewFolderButton"></param>
        /// <param name="aDescription"></param>
        /// <returns>Ergebnis des Öffnungsvorgangs: 
        /// true - OK geklickt
        /// false - Abgebrochen</returns>
        bool Show(bool aShowNewFolderButton = true,
        string aDescription = "");
    }
}
