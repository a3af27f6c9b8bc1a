/*
 * Hardware key codes with UNDEFINED at zero; the values are not contiguous, since H_CARET jumps to
 * 41.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum HardwareKeys
    {
        UNDEFINED = 0,
        H_ESC = 1,
        H_1 = 2,
        H_2 = 3,
        H_3 = 4,
        H_4 = 5,
        H_5 = 6,
        H_6 = 7,
        H_7 = 8,
        H_8 = 9,
        H_9 = 10,
        H_0 = 11,
        H_MINUS = 12,
        H_EQUAL = 13,
        H_CARET = 41,
    }
}
