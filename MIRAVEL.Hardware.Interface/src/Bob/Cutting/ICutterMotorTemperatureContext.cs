/*
 * Context in a state pattern: temperature states receive it and can replace its write-only State.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterMotorTemperatureContext
    {
        ICutterTemperatureState State { set; }
    }
}
