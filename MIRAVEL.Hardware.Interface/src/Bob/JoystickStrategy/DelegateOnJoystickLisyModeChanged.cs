/*
 * Delegate reporting the current joystick master mode and Lisy mode.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public delegate void DelegateOnJoystickLisyModeChanged(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode);
}
