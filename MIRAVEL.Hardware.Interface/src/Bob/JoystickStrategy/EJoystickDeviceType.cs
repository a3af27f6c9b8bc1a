/*
 * Names joystick device kinds; Unknown is 0, so default values read as Unknown.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public enum EJoystickDeviceType : int
    {
        Unknown = 0,
        Joystick = 1,
        GamePad = 2,
        XBOX_360_JOYSTICK = 3
    }
}
