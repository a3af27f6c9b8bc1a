/*
 * Length counter module that holds child view models and has its own Initialize.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLengthCounter : IVmBobBase
    {
        IViBobLengthCounter View { get; set; }

        IList<IVmBobBase> ViewModels { get; }

        /// <summary>
        /// Only the screen offset is required; the position defaults to BottomRight and the calling
        /// control defaults to null.
        /// </summary>
        void ShowSetDistanceDialog(IPoint aScreenPositionOffset, EDialogPositions aDialogPosition = EDialogPositions.BottomRight, ISynchronizeInvoke aCallingControl = null);
        void Initialize();
    }
}
