/*
 * Four switch states with implicit values, so Start is 0 and the default.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EButtonModeSwitch { Start,Stop,Switch,
        Normal
    }
}
