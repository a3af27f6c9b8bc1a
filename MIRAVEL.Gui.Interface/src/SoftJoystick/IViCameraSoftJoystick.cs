/*
 * Soft joystick view, shown as a video overlay control and linked to its view-model.
 */
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.Interface.SoftJoystick
{
    public interface IViCameraSoftJoystick : IViVideoPreviewOverlayedControl
    {
        IVmCameraSoftJoystick ViewModel { get; set; }
    }
}
