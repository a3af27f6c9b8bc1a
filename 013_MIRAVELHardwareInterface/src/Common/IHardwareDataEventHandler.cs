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
        LowBattery,
        ActiveAccu = 4,
        PercentCharge = 5
    }

    /// <summary>
    /// StartRunning comes before Run, so a device can report that it is starting but not yet
    /// running.
    /// </summary>
    public enum EDeviceStatus
	{
		StartRunning = 0,
		Run,
		Stop,
		Available = 3,
		CONNECTED_BUT_WITHOUT_HARDWARE = 4,
		Compatible = 5,
		Configured = 6,
		Connected = 7,
		Created = 8,
		DEVICE_OFFLINE = 9,
		DEVICE_ONLINE = 10,
		DISCONNECTED = 11,
		Disconnected = 12,
		Dummy = 13,
		EDeviceStatusConnected = 14,
		ERROR = 15,
		Error = 16,
		Failed = 17,
		Idle = 18,
		Initialised = 19,
		Normal = 20,
		NotAvailable = 21,
		NotConnected = 22,
		NotPresent = 23,
		OK = 24,
		Offline = 25,
		Ok = 26,
		On = 27,
		Online = 28,
		Operationable = 29,
		Present = 30,
		RUNNING = 31,
		Ready = 32,
		Running = 33,
		STARTING = 34,
		Stopped = 35,
		WAITING_FOR_ANSWER = 36
	}
}
