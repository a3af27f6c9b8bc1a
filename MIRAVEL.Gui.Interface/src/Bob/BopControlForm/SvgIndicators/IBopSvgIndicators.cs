namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators
{
    /// <summary>
    /// Indicator in the crawler picture that shows whether the front camera is active.
    /// </summary>
    public interface IBopSvgIndicatorCameraActive : IBopSvgIndicator, IViBobCameraActive
    {
    }

    /// <summary>
    /// Indicator in the crawler picture for the continuous lift centering.
    /// </summary>
    public interface IBopSvgIndicatorContinuousLiftCentering : IBopSvgIndicator, IViBobContinuousLiftCentering
    {
    }

    /// <summary>
    /// Indicator in the crawler picture for the humidity sensor of the cutter cable.
    /// </summary>
    public interface IBopSvgIndicatorCutterCableHumiditySensor : IBopSvgIndicator, IViBobCutterCableHumiditySensor
    {
    }

    /// <summary>
    /// Indicator in the crawler picture for the air shield of the cutter camera.
    /// </summary>
    public interface IBopSvgIndicatorCutterCamAirShield : IBopSvgIndicator, IViBobCutterCamAirShield
    {
    }

    /// <summary>
    /// Indicator in the crawler picture for the winding temperature of the cutter motor.
    /// </summary>
    public interface IBopSvgIndicatorCutterMotorWindingTemperature : IBopSvgIndicator, IViBobCutterMotorWindingTemperature
    {
    }
}
