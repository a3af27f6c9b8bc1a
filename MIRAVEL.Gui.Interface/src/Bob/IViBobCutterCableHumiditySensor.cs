/*
 * Shows the cable humidity sensor as a write-only cutter warning level.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutterCableHumiditySensor : IViBobBase
    {
        ECutterWarningLevel WarningLevel { set; }
    }
}
