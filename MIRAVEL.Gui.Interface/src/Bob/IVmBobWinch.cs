/*
 * Winch module that also carries the auto coupling flag, with on-off and couple click handlers.
 */
using System.ComponentModel;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobWinch : IVmBobAutoCoupling, IVmBobBase
    {
        IViBobWinch View { get; set; }

        void OnWinchOnOffClick();
        void OnWinchCoupleClick();
        /// <summary>
        /// Uses the same optional defaults as the length counter dialog: BottomRight and a null
        /// calling control.
        /// </summary>
        void ShowSetDistanceDialog(IPoint aScreenPosition, EDialogPositions aDialogPosition = EDialogPositions.BottomRight, ISynchronizeInvoke aCallingControl = null);
    }
}
