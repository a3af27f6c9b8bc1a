/*
 * Generic joystick buttons with ButtonUnknown at -1 and the others from 0 to 13, so the default
 * value is ButtonDef1, not ButtonUnknown.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public enum EJoystickButton : int
    {
        ButtonUnknown = -1,
        ButtonDef1 = 0,
        ButtonDef2 = 1,
        ButtonDef3 = 2,
        ButtonDef4 = 3,
        ButtonDef5 = 4,
        ButtonDef6 = 5,
        ButtonLeft = 6,
        ButtonRight = 7,
        A = 8,
        B = 9,
        C = 10,
        D = 11,
        E = 12,
        F = 13
    }
}
