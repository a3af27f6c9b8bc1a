using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Interface für Zugriff auf Methode zur Anzeige <i>MessageBoxenes</i> mit selbst festlegbaren
    /// Parametern.
    /// </summary>
    public interface IMessageDialog
    {
        /// <summary>
        /// Anzeige einer Meldung.
        /// </summary>
        /// <param name="aMessageText">Nachrichtentext.</param>
        /// <param name="aMessageType">Icon der Meldung übergeben.</param>
        /// <param name="aSync">sync gemacht werden? true if yes</param>
        void ShowMessageBox(string aMessageText, EMessageDialogType aMessageType = EMessageDialogType.Information, bool aSync = false);

        /// <summary>
        /// Anzeige einer Meldung in normalem Thema (KEINE Standardbuttons)!
        /// </summary>
        /// <param name="aMessageText">Nachrichtentext.</param>
        /// <param name="aCaptionText">Titeltext.</param>
        /// <param name="aMessageType">Icon der Meldung übergeben.</param>
        /// <param name="aSync">sync gemacht werden? true if yes</param>
        void ShowMessageBox(string aMessageText, string aCaptionText, EMessageDialogType aMessageType, bool aSync = false);

        /// <summary>
        /// Anzeige einer Meldung mit Buttons, die in b mitgegeben werden und den angegebenen Icon.
        /// </summary>
        /// <param name="aMessageText">Nachrichtentext.</param>
        /// <param name="aButtons">Buttons</param>
        /// <param name="aDialogType">Meldungsart</param>
        /// <returns></returns>
        EDialogResult ShowMessageBox(string aMessageText, EMessageDialogButtons aButtons, EMessageDialogType aDialogType);

        /// <summary>
        /// Anzeige einer Meldung in normalem Thema und Button!
        /// </summary>
        /// <param name="aDialogIcon">Icon der Meldung übergeben.</param>
        /// <param name="aMessageText">Nachricht.</param>
        /// <param name="aCaptionText">Titel.</param>
        /// <param name="aButtons">Buttons.</param>
        /// <returns></returns>
        EDialogResult ShowMessageBox(EDlgIcons aDialogIcon, string aMessageText, string aCaptionText, EMessageDialogButtons aButtons = EMessageDialogButtons.OK);

        /// <summary>
        /// Anzeige einer Meldung in normalem Thema  mit Buttons, die in b mitgegeben werden.
        /// Owner wird allerdings explizit übergeben - z.B für Anzeige einer Messagebox aus einem Spring Modal Dialog Backgorund Thread
        /// </summary>
        /// <param name="aMessageText">Nachrichtentext.</param>
        /// <param name="aButtons">Buttons.</param>
        /// <param name="aDialogType">Meldungsart.</param>
        /// <param name="aOwner">Owner der Messagebox.</param>
        /// <returns></returns>
        EDialogResult ShowMessageBoxWithCustomOwner(string aMessageText, EMessageDialogButtons aButtons, EMessageDialogType aDialogType, IWin32Window aOwner);

        /// <summary>
        /// Anzeige einer Meldung in normalem Thema und Button!
        /// Owner wird allerdings explizit übergeben - z.B für Anzeige einer Messagebox aus einem Spring Modal Dialog Backgorund Thread
        /// </summary>
        /// <param name="aDialogIcon">Icon der Meldung übergeben.</param>
        /// <param name="aMessageText">Nachricht.</param>
        /// <param name="aCaptionText">Titel.</param>
        /// <param name="aButtons">Buttons.</param>
        /// <param name="aOwner">Owner der Messagebox.</param>
        /// <returns></returns>
        EDialogResult ShowMessageBoxWithCustomOwner(EDlgIcons aDialogIcon, string aMessageText, string aCaptionText, EMessageDialogButtons aButtons, IWin32Window aOwner);
    }
}
