/*
 * Declares a callback type that reports a boolean calibration result together with a double result
 * value.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public delegate void CalibrationMeasurementDone(bool aResult, double aDnResult);
}
