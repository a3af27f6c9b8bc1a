/*
 * Describes a joystick sensitivity settings view. Each of three axes, tractor speed, rotate and
 * up/down, keeps separate integer values for milling on and milling off. The active sensitivity
 * mode and an availability flag sit alongside them, and separate methods set the axis captions and
 * tractor speed visibility.
 */
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobJoystickSensivity : IViBobBase
    {
        IVmBobJoystickSensivity ViewModel { get; set; }

        int JoystickSensivityTractorSpeedMillingOn { get; set; }

        int JoystickSensivityRotateMillingOn { get; set; }

        int JoystickSensivityUpDownMillingOn { get; set; }
        int JoystickSensivityTractorSpeedMillingOff { get; set; }

        int JoystickSensivityRotateMillingOff { get; set; }

        int JoystickSensivityUpDownMillingOff { get; set; }

        EJoystickSensivityMode JoystickSensivityMode { get; set; }

        bool JoystickFunctionSensivityAvailable { get; set; }

        /// <summary>
        /// Only the tractor speed axis has a visibility setter; rotate and up/down get captions
        /// here but no visibility control.
        /// </summary>
        void SetTractorSpeedVisible(bool aVisible);

        void SetCaptionTractorSpeed(string aCaption);
        
        void SetCaptionRotate(string aCaption);
        
        void SetCaptionUpDown(string aCaption);
    }
}
