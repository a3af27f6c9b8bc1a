using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Interface für InputDialoge, die in CARDO verwendet werden, um Elemente der Kamera zu kontrollieren
    /// </summary>
    public interface IInputDialog
    {
        /// <summary>
        /// Blocks until the dialog closes; a null owner leaves the choice of parent to the
        /// implementation.
        /// </summary>
        IDialogReturn Show(IDialogData aDialogData, IWin32Window aOwner = null);
        void ForceClose();

        /// <summary>
        /// Check this before ForceClose to avoid closing a dialog that is not showing.
        /// </summary>
        bool Visible { get; }
    }
}
