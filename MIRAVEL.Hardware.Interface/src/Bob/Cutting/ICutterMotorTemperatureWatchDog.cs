/*
 * Takes temperature readings through a write-only setter and exposes the resulting warning level,
 * raising an event when that level changes.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterMotorTemperatureWatchDog
    {
        event Common.CutterWarningLevelChangedEvent OnWarningLevelChanged;

        ECutterWarningLevel WarningLevel { get; }

        int Temperature { set; }
    }
}
