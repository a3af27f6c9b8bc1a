/*
 * Declares a joystick calibration check dialog that can serve as an IWin32Window owner. For each
 * EVerifyJoystickCalibrationPosition it takes a value and a colour, and it switches between down
 * and up calibration text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViVerifyJoystickCalibration : IWin32Window
    {
        IVmVerifyJoystickCalibration ViewModel { get; set; }

        void ShowCalibrationDialog();
        void CloseDialog();
        void SetJoystickValue(EVerifyJoystickCalibrationPosition aPosition, int aValue);
        void SetJoystickColor(EVerifyJoystickCalibrationPosition aPosition, Color aColor);

        void SetTextAndImageForDownCalibration();
        void SetTextAndImageForUpCalibration();
        void ShowJoystickValueInLabel(int aValue);
    }
}
