using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// View Modell Joystick Sensivity
    /// </summary>
    public interface IVmBobJoystickSensivity : IVmBobBase
    {
        /// <summary>
        /// View
        /// </summary>
        IViBobJoystickSensivity View { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity traktor speed when milling is on.
        /// </summary>
        /// <value>
        /// The joystick sensivity traktor speed milling on.
        /// </value>
        int JoystickSensivityTractorSpeedMillingOn { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity rotate when milling is on.
        /// </summary>
        /// <value>
        /// The joystick sensivity rotate milling on.
        /// </value>
        int JoystickSensivityRotateMillingOn { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity upDown when milling is on.
        /// </summary>
        /// <value>
        /// The joystick sensivity upDown milling on.
        /// </value>
        int JoystickSensivityUpDownMillingOn { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity traktor speed when milling is off.
        /// </summary>
        /// <value>
        /// The joystick sensivity traktor speed milling off.
        /// </value>
        int JoystickSensivityTractorSpeedMillingOff { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity rotate when milling is off.
        /// </summary>
        /// <value>
        /// The joystick sensivity rotate milling off.
        /// </value>
        int JoystickSensivityRotateMillingOff { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity upDown when milling is off.
        /// </summary>
        /// <value>
        /// The joystick sensivity upDown milling off.
        /// </value>
        int JoystickSensivityUpDownMillingOff { get; set; }

        /// <summary>
        /// Gets or sets the joystick sensivity mode.
        /// </summary>
        /// <value>
        /// The joystick sensivity mode.
        /// </value>
        EJoystickSensivityMode JoystickSensivityMode { get; set; }

        /// <summary>
        /// If it is true we are allowed to show the button in BP MasterControlForm
        /// </summary>
        /// <value>
        /// The elektric push available.
        /// </value>
        bool ElectricPushAvailable { get; }
    }
}
