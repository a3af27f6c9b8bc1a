namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// warnigns from the Cutter
    /// </summary>
    public enum ECutterWarning
    {
        /// <summary>
        /// system preassure is very high
        /// </summary>
        TooHighPressure,
        /// <summary>
        /// the engine is switched off because the pressure is too high
        /// </summary>
        SwitchOffDueToTooHighPressure,
        /// <summary>
        /// cutter system is on critical system pressure. Motor will switched on immediately.
        /// </summary>
        CriticalSystemPressure = 2,
        /// <summary>
        /// temomat is running, waiting time     
        /// </summary>
        TempomatIsRunning,
        /// <summary>
        /// system preassure is very low
        /// </summary>
        TooLowPressure,
        /// <summary>
        /// switch on motor when system pressure exceeds 85 bar
        /// </summary>
        SwitchOnWarning,
        /// <summary>
        /// cutter system is on critical system pressure. Motor will switched off immediately.
        /// </summary>
		CriticalSystemPressureMotorSwitchOff,
        /// <summary>
        /// cutter system is on critical system pressure in service mode.  
        /// </summary>
        CriticalSystemPressureInServiceMode,
        /// <summary>
        /// an external control has overtake the control system. 
        /// check lzp.
        /// </summary>
        CriticalExternalControlOvertaken,
		/// <summary>
		/// These trailing members carry no summaries; their numbers follow on from
		/// CriticalExternalControlOvertaken.
		/// </summary>
		CriticalMotorWindingTemperatureReached,
		CriticalMotorWindingTemperature,
		CriticalHumidityReached,
		CriticalHumidity,
		CutterCriticalHumidity = 13,
		CutterCriticalHumiditySwitchOff = 14,
		CutterCriticalTemperature = 15,
		CutterMotorExternalControlOvertaken = 16,
		CutterMotorWindingTemperature = 17,
		FilterLifetime = 18,
		MillPressure = 19,
		MillPressureCritical = 20,
		MotorPressure = 21,
		MotorPressureCritical = 22,
		SmoothPressure = 23,
		SmoothPressureCritical = 24,
		TempomatOn = 25
    }
}
