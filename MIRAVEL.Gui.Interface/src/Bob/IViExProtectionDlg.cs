/*
 * Declares a dialog shown modally over an ISynchronizeInvoke owner, with a write-only OK-button
 * enable flag.
 */
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViExProtectionDlg
    {
        ISynchronizeInvoke SynchronizingObject { get; }
        IVmBobExtentionForExProtection ViewModel { get; set; }
        void ShowModal(ISynchronizeInvoke aOwner);
        bool OkButtonEnabled { set; }
        bool Visible { get; }
    }
}
