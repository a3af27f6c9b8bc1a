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
    /// running. Drivers name one state differently: the names of a working, an offline, a failed and a
    /// stopped device share one value each.
    /// </summary>
    public enum EDeviceStatus
	{
		StartRunning = 0,
		Run,
		Stop,
		Available = Run,
		CONNECTED_BUT_WITHOUT_HARDWARE = 4,
		Compatible = Run,
		Configured = 6,
		Connected = Run,
		Created = 8,
		DEVICE_OFFLINE = 9,
		DEVICE_ONLINE = Run,
		DISCONNECTED = DEVICE_OFFLINE,
		Disconnected = DEVICE_OFFLINE,
		Dummy = 13,
		EDeviceStatusConnected = Run,
		ERROR = 15,
		Error = ERROR,
		Failed = ERROR,
		Idle = 18,
		Initialised = Run,
		Normal = Run,
		NotAvailable = DEVICE_OFFLINE,
		NotConnected = DEVICE_OFFLINE,
		NotPresent = DEVICE_OFFLINE,
		OK = Run,
		Offline = DEVICE_OFFLINE,
		Ok = Run,
		On = Run,
		Online = Run,
		Operationable = Run,
		Present = Run,
		RUNNING = Run,
		Ready = Run,
		Running = Run,
		STARTING = 34,
		Stopped = Stop,
		WAITING_FOR_ANSWER = 36
	}
}
