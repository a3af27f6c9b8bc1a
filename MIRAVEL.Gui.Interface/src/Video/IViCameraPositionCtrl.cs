/*
 * View contract for the camera position overlay: it highlights or resets a head-position button,
 * disables the buttons and shows a camera name.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViCameraPositionCtrl : IViVideoPreviewOverlayedControl
    {
        IVmCameraPositionCtrl ViewModel { get; set; }

        void HighlightPositionButton(EDefaultHeadPositions aButton);

        void ResetHighLightedPositionButtons();

        void DisablePositionButtons();

        string CameraName { get; set; }
    }
}
