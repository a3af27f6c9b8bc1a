using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    /// Basisform der Dialoge, die modal auf dem Thread ihres Owners (bzw. des SynchronizeControls
    /// der Anwendung) angezeigt werden.
    /// </summary>
    public class SynchronizedShowDialog : XtraForm
    {
        /// <summary>
        /// Zeigt den Dialog modal an; ein Aufruf aus einem anderen Thread wird auf den Thread des
        /// Owners umgeleitet.
        /// </summary>
        /// <param name="aOwner">Owner des Dialogs oder null.</param>
        /// <returns>Das Ergebnis des Dialogs.</returns>
        public DialogResult ShowDialogSynchronized(Control aOwner)
        {
            return SynchronizeHelper.Invoke(aOwner ?? MIRAVELApplication.Instance?.SynchronizeControl, () => aOwner == null ? ShowDialog() : ShowDialog(aOwner));
        }
    }
}
