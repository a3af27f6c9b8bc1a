/*
 * Winch execute commands with explicit int values, grouped by range: main winch commands start at
 * 16, lateral winch commands at 32, and cutter winch and further commands run from 48 to 63. Some
 * numbers, such as 21 and 36, are skipped. Casting an unlisted number to this type gives an
 * unnamed value rather than an error.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public enum EExecuteWinchCommand : int
    {
        WinchOn = 16,
        WinchOff = 17,
        CoupleWinch = 18,
        DecoupleWinch = 19,
        MainWinchInternalControl = 20,
        ResetLc = 22,
        LateralWinchOn = 32,
        LateralWinchOff = 33,
        LateralCoupleWinch = 34,
        LateralDecoupleWinch = 35,
        ResetLateralLc = 38,
        CutterWinchOn = 48,
        CutterWinchOff = 49,
        CoupleCutterWinch = 50,
        DecoupleCutterWinch = 51,
        CutterPowerModeOn = 52,
        CutterPowerModeOff = 53,
        ResetCutterWinch = 54,
        WaterPumpOn = 55,
        WaterPumpOff = 56,
        ExecuteIsoTest = 57,
        FrequencyConverterResetError = 58,
        PipeVentilationOn = 59,
        PipeVentilationOff = 60,
        CutterWinchInternalControl = 61,
        BlastOn = 62,
        BlastOff = 63,
    }
}
