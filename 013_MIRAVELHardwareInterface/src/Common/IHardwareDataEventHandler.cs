namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Tells a listener which battery value changed, so it reads only that property.
    /// </summary>
    public enum EAccuPowerSupplyEvent
    {
        AccuVoltage = 0,
        AccuConnected,
        AccuUsed,
        LowBattery
    }

    /// <summary>
    /// StartRunning comes before Run, so a device can report that it is starting but not yet
    /// running.
    /// </summary>
    public enum EDeviceStatus
	{
		StartRunning = 0,
		Run,
		Stop
	}
}
