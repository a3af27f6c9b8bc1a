/*
 * Soft joystick view-model: Init takes an IBop, direction clicks follow (up and down carry a fast
 * flag), then a release event.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.SoftJoystick
{
    public interface IVmCameraSoftJoystick
    {
        void Init(IBop aServiceSystemData);

        void OnLeftClickSoftJoystick();

        void OnRightClickSoftJoystick();

        void OnUpClickSoftJoystick(bool aIsFast);

        void OnDownClickSoftJoystick(bool aIsFast);

        void OnMouseOrFingerUp();
    }
}
