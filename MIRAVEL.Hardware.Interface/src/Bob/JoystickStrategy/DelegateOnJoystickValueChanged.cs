/*
 * Delegate carrying a single new joystick integer value.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public delegate void DelegateOnJoystickValueChanged(int aValue);
}
