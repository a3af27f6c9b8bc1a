/*
 * Calibration states from Init to ValueError; Init is the default.
 */
namespace MIRAVEL.Gui.Measurement
{
    internal enum ELcCalibrationStates
    {
        Init,
        Start,
        Confirm,
        ValueChecked,
        ValueError
    }
}
