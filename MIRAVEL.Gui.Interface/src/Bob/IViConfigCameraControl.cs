/*
 * Declares the camera control configuration view, linked to IVmCameraCtrl through ViewModel and
 * able to marshal calls itself as an ISynchronizeInvoke. Most members come as pairs of a Visible
 * flag and a value. This lets the view model hide options and still read or write the matching
 * settings.
 */
using System.ComponentModel;
using MIRAVEL.Common.Interface.Logging;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViConfigCameraControl : ISynchronizeInvoke, IHandledView
    {
        IVmCameraCtrl ViewModel { get; set; }
        ECameraCtrlMode CamCtrlMode { get; set; }

        /// <summary>
        /// Both methods take an ECameraCtrlMode, so visibility and enabled state are set for one
        /// mode at a time, separately from the current CamCtrlMode.
        /// </summary>
        void ModeVisible(ECameraCtrlMode aMode, bool aVisible);
        void ModeEnable(ECameraCtrlMode aMode, bool aEnable);

        bool EnableJoystickConfigAutoRotate { get; set; }
        bool RotateDirectionAuto { get; set; }
        bool RotateDirectionInverse { get; set; }
        bool PanDirtectionInverse { get; set; }

        DockStyle PositionCameraCtrlButtons { get; set; }

        bool CameraConfigVisible { get; set; }
        bool CameraControlsArrangementConfigVisible { get; set; }
        bool TouchConfigVisible { get; set; }
        bool AutofocusAutomaticVisible { get; set; }
        bool CameraJoystickInvertUpDownVisible { get; set; }
        bool CameraJoystickUpDownInverted { get; set; }
        bool CameraCleaningDurationVisible { get; set; }
        bool AutofocusAutomatic { get; set; }

        int CameraCleaningDuration { get; set; }
        bool NanoGatorAlternateJoystickVisible { get; set; }
        bool NanoGatorAlternateJoystickChecked { get; set; }
        bool SoftwareJoystickVisible { get; set; }
        bool SoftJoystickActive { get; set; }
        /// <summary>
        /// Uses the EDialogPositions type that IVmCameraCtrl also uses for its own
        /// SoftJoystickPosition, next to a matching SoftJoystickActive flag.
        /// </summary>
        EDialogPositions SoftJoystickPosition { get; set; }
    }
}
