/*
 * Delegate receiving the list of joystick buttons involved in an action.
 */
using System.Collections.Generic;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public delegate void DelegateOnJoystickButtonAction(IList<int> aJoystickButtons);
}
