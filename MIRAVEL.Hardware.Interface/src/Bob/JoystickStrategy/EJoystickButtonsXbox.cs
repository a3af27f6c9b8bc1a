/*
 * Xbox buttons with gaps: 6 is unassigned, the DPad uses 100 to 103, and L2 and R2 use 200 and
 * 201, so the values are not contiguous indexes.
 */
namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
    public enum EJoystickButtonsXBox : int
    {
        ButtonUnknown = -1,
        ButtonA = 0,
        ButtonB = 1,
        ButtonX = 2,
        ButtonY = 3,
        ButtonL1 = 4,
        ButtonR1 = 5,
        ButtonOptions = 7,
        ButtonL3 = 8,
        ButtonR3 = 9,
        DPad_Up = 100,
        DPad_Down = 101,
        DPad_Left = 102,
        DPad_Right = 103,
        ButtonL2 = 200,
        ButtonR2 = 201,
    }
}
