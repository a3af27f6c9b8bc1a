/*
 * Displays the motor winding temperature as an integer with a separate unit string and a warning
 * level, all write-only.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutterMotorWindingTemperature : IViBobBase
    {
        int Temperature { set; }

        ECutterWarningLevel WarningLevel { set; }

        string Unit { set; }
    }
}
