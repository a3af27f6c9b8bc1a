/*
 * Camera direction module that holds child view models; SetHeadPosition selects one of the
 * EDefaultHeadPositions values.
 */
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraDirection : IVmBobBase
    {
        IViBobCameraDirection View { get; set; }

        IList<IVmBobBase> ViewModels { get; }

        void SetHeadPosition(EDefaultHeadPositions aHeadPosition);

        void Initialize();
    }
}
