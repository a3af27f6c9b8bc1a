/*
 * States of the cutting workflow, numbered implicitly by position, so CutterOff is 0 and the
 * default value; inserting a member renumbers every member after it.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public enum ECuttingState
    {
        CutterOff,
        CutterSwitchOn,
        CutterOn,
        RequestMotorSwitchOnConfirmation,
        DecisionWarning,
        CriticalWarning,
        HighPressureCheck,
        LowPressureCheck,
        SystemPressureCheck,
        TempomatCheck,
        StartRequestSupression,
        CutterMotorWindingTemperatureCheck,
        CutterHumidityCheck
    }
}
