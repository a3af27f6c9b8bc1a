/*
 * PlayStation buttons numbered 0 to 13 with ButtonUnknown at -1; an uninitialized value is
 * ButtonSquare (0), not ButtonUnknown.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public enum EJoystickButtonsPlaystation : int
    {
        ButtonUnknown = -1,
        ButtonSquare = 0,
        ButtonCross = 1,
        ButtonCircle = 2,
        ButtonTriangle = 3,
        ButtonL1 = 4,
        ButtonR1 = 5,
        ButtonL2 = 6,
        ButtonR2 = 7,
        ButtonShare = 8,
        ButtonOptions = 9,
        ButtonL3 = 10,
        ButtonR3 = 11,
        ButtonHome = 12,
        ButtonTouchpad = 13
    }
}
