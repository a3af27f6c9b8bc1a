/*
 * Laser module view model: SetLaser takes the wanted on state, and OnLaserChanged raises a
 * bool-data event.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraLaser : IVmBobBase
    {
        IViBobCameraLaser View { get; set; }

        void SetLaser(bool aLaserOn);

        bool LaserAvailable { get; }

        event BoolDataChangedEventHandler OnLaserChanged;
    }
}
