/*
 * Extends ITouchPanelPopUp and ISynchronizeInvoke, so callers can marshal work onto the control's
 * thread, and carries popup, laser and tilt view models plus a light-extension Bitmap.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IViSvgPopupCamera : ITouchPanelPopUp, System.ComponentModel.ISynchronizeInvoke
    {
        IVmSvgPopupCamera ViewModelPopupSvgCamera { get; set; }
        IVmBobCameraLaser ViewModelBobCameraLaser { get; set; }
        IVmBobCameraTiltModus ViewModelBobCameraTiltModus { get; set; }
        Bitmap CameraImageLightExt {get;set;}
    }
}
