/*
 * View-model contract for a reference calibration screen. It holds links to its view, its
 * controller and a navigator image view. The rest is a set of handlers for calibration steps,
 * camera and range changes, magnifier, scrolling and loading or saving a config.
 */
using MIRAVEL.Gui.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Functional interface for VmReferenceCalibration
    /// </summary>    
    public interface IVmReferenceCalibration : IVmNavigatorImage
    {
        IViReferenceCalibration View { get; set; }

        ICoReferenceCalibration Controller { get; set; }

        IViNavigatorImage ImageView { get; set; }

        void Init();

        void OnDigFotoSourceChanged();

        void OnRepeatCalibration();

        void OnStartCalibration();

        void OnClickCapture();

        void OnClickUndo();

        void OnClickCancel();

        void OnConfirmCalibrationStep();

        void OnSelectedCameraChanged();

        void OnNewCameraNameChanged();

        void ResetCalibration();

        void OnDistanceToCalibPlaneChanged();

        void OnHorizontalRangeChanged();

        void OnVerticalRangeChanged();

        void OnMagnifierChanged();

        void OnScrollInvisibleComplete();

        void OnScrollVisibleComplete();

        void OnClickLoadConfig();

        void OnClickSaveConfig();

        /// <summary>
        /// Takes the Windows Forms message by reference plus the key data, in the same shape as
        /// Control.ProcessCmdKey, where a true result means the key was handled.
        /// </summary>
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);

    }
}
