/*
 * Declares the camera control view model, which holds three views: the camera control view, its
 * configuration view and a video preview. It keeps the current ECameraCtrlMode and a scrollable
 * controller. It receives mouse input and handlers for individual configuration settings.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Video;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmCameraCtrl
    {
        void Initialize();

        IViCameraCtrl ViewCameraControl { get; set; }
        IViConfigCameraControl ViewConfig { get; set; }

        ECameraCtrlMode Mode { get; set; }

        void SaveModeAndSetOff();
        void RestoreMode();

        bool RectificationEnable { get; set; }
        bool JoystickInvertPanDirection { set; }

        bool JoystickInvertRotation { set; }
        bool JoystickAutoRotateDirection { set; }

        IViVideoPreview ViewVideoPreview { get; set; }

        void SetPostitionCameraControlButtons(DockStyle aPosition);

        /// <summary>
        /// SoftJoystickAvailable is read-only, while the active flag and position are settable, and
        /// IViConfigCameraControl mirrors both of those.
        /// </summary>
        bool SoftJoystickActive { get; set; }
        bool SoftJoystickAvailable { get; }
        EDialogPositions SoftJoystickPosition { get; set; }

        void OnScrollInvisibleComplete();

        void OnScrollVisibleComplete();

        ICoScrollableControl Controller { get; set; }

        void OnMouseLeftDown(Point MousePos);
        /// <summary>
        /// Receives both the release point and the press point, unlike OnMouseLeftDown, which takes
        /// only the press point.
        /// </summary>
        void OnMouseUp(Point aMouseUpPos, Point aMouseDownPos);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseLeave();
        void OnMouseEnter(MouseEventArgs e);
        void OnClickAutofocusAutomatic(bool aAutofocusAutomatic);
        void OnClickCameraJoystickInvertUpDown(bool aCameraJoystickUpDownInverted);
        void OnCameraCleaningDurationChanged(int aDuration);

        void OnClickUseAlternateJoystickSettingNanoGator(bool aChecked);
    }
}
