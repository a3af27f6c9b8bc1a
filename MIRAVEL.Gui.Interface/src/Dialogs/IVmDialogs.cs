using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Shows a dialog selected by enum or by name, using one IDialogData container.
    /// </summary>
    public interface IVmDialogs
    {
        /// <summary>
        /// Ausgabe eines InputDialogs
        /// </summary>
        /// <param name="aDialog">Welcher Dialog?</param>
        /// <param name="aDialogData">Was soll übergehen</param>
        /// <param name="aOwner">Eigentümer</param>
        /// <returns>Ergebnis der Eingabe</returns>
        IDialogReturn ShowDialog(EInputDialogs aDialog, IDialogData aDialogData, 
            IWin32Window aOwner = null);

        /// <summary>
        /// Ausgabe eines InputDialogs
        /// </summary>
        /// <param name="aDialog">Name des Dialogs, welcher angezeigt werden soll</param>
        /// <param name="aDialogData">DialogData - Objekt, welches als Container für Parameter genutzt wird</param>
        /// <param name="aOwner">Parent, in welchem das Fenster angezeigt werden soll.</param>
        /// <returns>Ergebnis des Dialogs</returns>
        IDialogReturn ShowDialog(string aDialog, IDialogData aDialogData, IWin32Window aOwner = null);

        /// <summary>
        /// Gibt das DialogData-Objekt zurück, welches an den InputDialogs übergeben wird
        /// </summary>
        /// <returns></returns>
        IDialogData GetDialogDataInstance();
    }
}
