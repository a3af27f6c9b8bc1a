/*
 * Adds a camera adapter view model and a write-only IBop device to IVmSvgPopup.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmSvgPopUpCameraAdapter : IVmSvgPopup
    {
        IVmBobCameraAdapter ViewModel { get; set; }
        MIRAVEL.Hardware.Interface.Bob.IBop Device { set; }
    }
}
