/*
 * Describes a rear camera view. Its view model, button state, visibility and the two video-source
 * flags can be read and written, while the light-control enabled flag, light level, light on-state
 * and camera name are write-only.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobRearCamera : IViBobBase
    {
        IVmBobRearCamera ViewModelRearCamera { get; set; }
        ERearButtonState RearCameraState { get; set; }
        bool RearCameraVisible { get; set; }
        bool IsLightControlEnabled { set; }
        int RearCameraLightLevel { set; }
        bool IsLightOn { set; }
        string CameraName { set; }
        bool IsRearCameraVideoSource { get; set; }
        bool RearCameraVideoSourceVisible { get; set; }
    }
}
