/*
 * Creates the low, medium and high motor winding temperature states. Each state is bound to the
 * context passed in, so it can switch that context's State to another state.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterTemperatureStateFactory
    {
        ICutterTemperatureState CreateCutterMotorWindingTemperatureLowState(ICutterMotorTemperatureContext aContext);

        ICutterTemperatureState CreateCutterMotorWindingTemperatureMediumState(ICutterMotorTemperatureContext aContext);

        ICutterTemperatureState CreateCutterMotorWindingTemperatureHighState(ICutterMotorTemperatureContext aContext);
    }
}
