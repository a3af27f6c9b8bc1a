namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// rear camera element can be turned on automatic
    /// </summary>
    public enum ERearCameraAutomaticMode
    {
        /// <summary>
        /// Off is 0, so the default value disables the automatic mode.
        /// </summary>
        Off = 0,
        AlwaysOnReversing,
        OnlyOnStoppedRecordingAndReversing,
        OnReversing = 3,
        OnTouristingVehicleOrReversing = 4,
        ReverseAutomatic = 5,
        ReverseGearAndRecordingStop = 6,
        ReverseGearAutomatic = 7
    }
}
