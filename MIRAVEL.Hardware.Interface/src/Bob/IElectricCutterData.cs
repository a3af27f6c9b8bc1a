/*
 * A BP2 feature that checks received Kra data to report the cable humidity sensor warning level,
 * with an event when that level changes.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IElectricCutterData : IBp2Feature, IBP2DetailKra
    {
        event CutterWarningLevelChangedEvent OnCableHumiditySensorWarningChanged;

        ECutterWarningLevel CableHumiditySensorWarningLevel { get; }
    }
}
