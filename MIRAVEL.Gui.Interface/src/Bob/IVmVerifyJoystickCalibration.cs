/*
 * Takes Rx values, shows a verify dialog, receives OnDialogClosed, exposes a bool
 * OnCalibrationDialogClosed event, and answers whether calibration is verified overall or for one
 * EVerifyJoystickCalibrationPosition.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmVerifyJoystickCalibration
    {
        IViVerifyJoystickCalibration View { get; set; }
        void SetRxValue(int aValue);
        void OnDialogClosed();
        event BoolDataChangedEventHandler OnCalibrationDialogClosed;
        void ShowCalibrationVerifyDialog();
        bool IsCalibrationVerified();
        bool IsCalibrationVerifiedForPosition(EVerifyJoystickCalibrationPosition aPosition);
    }
}
