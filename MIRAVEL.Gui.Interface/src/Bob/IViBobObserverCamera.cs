/*
 * Describes an observer camera view. Apart from the view model, every member is write-only: light
 * on-state and level, visibility and enabled flags for light, focus and shutter, the camera name,
 * and whether this camera is the video source.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobObserverCamera : IViBobBase
    {
        IVmBobObserverCamera ViewModelObserverCamera { get; set; }

        bool IsLightOn { set; }

        int LightLevel { set; }

        bool IsLightVisible { set; }

        bool IsFocusVisible { set; }

        string CameraName { set; }

        bool IsLightingEnabled { set; }

        bool IsFocusEnabled { set; }

        bool IsObserverCameraVideoSource { set; }

        bool IsShutterVisible { set; }

        bool IsShutterEnabled { set; }
    }
}
