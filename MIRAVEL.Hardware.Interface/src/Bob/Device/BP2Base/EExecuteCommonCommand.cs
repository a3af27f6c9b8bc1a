/*
 * Maps command names to fixed integer codes with gaps between them, such as none from 45 to 66, so
 * casting any other int gives a value that matches no member.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    /// <summary>
    /// Command codes sent to the device; the numbers are protocol values and must not be
    /// renumbered.
    /// </summary>
    public enum EExecuteCommonCommand
    {
        KIASShoutdowm = 23,
        CameraControlPC = 24,
        CameraControlJoystick = 25,
        KRAControlPC = 30,
        KRAControlJoystick = 31,
        DisableSwitchOff = 32,
        SwitchUsedAccu = 33,
        ExProtectionOff = 34,
        /// <summary>
        /// StartCleaningCamera is 36 and StopCleaningCamera is 40, leaving 39 without a member
        /// here.
        /// </summary>
        StartCleaningCamera = 36,
        WaterTubeFillOn = 37,
        WaterTubeFillOff = 38,
        StopCleaningCamera = 40,
        LisySwitchToLateralCamera = 41,
        LisySwitchToObserverCamera = 42,
        ExternWinchDisplayToMeter = 43,
        ExternWinchDisplayToFeet = 44,
        /// <summary>
        /// The Dps members hold consecutive codes 67 through 78, and DeactivateExProtect follows at
        /// 79.
        /// </summary>
        DpsFillTestRoom = 67,
        DpsHoldTestRoom = 68,
        DpsVentTestRoom = 69,
        DpsFillPacker = 70,
        DpsHoldPacker = 71,
        DpsVentPacker = 72,
        DpsLockUnitOverPressure = 73,
        DpsLockUnitLowPressure = 74,
        DpsVentLockUnit = 75,
        DpsSatellitePackerFill = 76,
        DpsSatellitePackerHold = 77,
        DpsSatellitePackerEvacuate = 78,
        DeactivateExProtect = 79
    }
}
