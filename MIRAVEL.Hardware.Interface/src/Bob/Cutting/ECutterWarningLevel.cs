/*
 * Cutter warning levels numbered implicitly from 0, so None is the default value.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public enum ECutterWarningLevel
    {
        None,
        Warning,
        Critical,
        CutterOff,
        Danger,
        Normal,
        Ok,
        Power
    }
}
