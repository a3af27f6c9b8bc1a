/*
 * One temperature state: it is fed a temperature and exposes a warning level.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterTemperatureState
    {
        ECutterWarningLevel WarningLevel { get; }

        int Temperature { set; }
    }
}
