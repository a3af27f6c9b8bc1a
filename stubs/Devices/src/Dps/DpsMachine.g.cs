// Stands in for the packer (DPS) of the driver layer (see DpsMachine.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Dps;

    public partial class DpsMachine : IRS232Base, IDpsHardwarePacker, IDpsHardwareAir, IDpsHardwareAirPump, IDpsHardwareAirTemperature, IDpsHardwareVersionInfo, IDpsHardwareCheckFirmwareVersion
    {
        public void CommandQueueEnqueueTS(IDeviceCommand aCom) { }
        public void CommandQueueClearTS() { }
        public void CommandQueueEnqueueOnFirstPositionTS(IDeviceCommand aCom) { }
        public void ClearQueueCommandsTS(Func<IDeviceCommand, bool> aCheckCommandFunc) { }
        public bool IsCommandInQueueTS(Func<IDeviceCommand, bool> aCheckCommandFunc) => default;
        public void StopCommunicationNextTime() { }
        public string DeviceName { get; set; } = "";
        private EDeviceStatus m_DeviceStatus; public EDeviceStatus DeviceStatus { get => m_DeviceStatus; set { if (Dev.Set(ref m_DeviceStatus, value)) { OnDeviceStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        private string m_PORT = ""; public string PORT { get => m_PORT; set { if (Dev.Set(ref m_PORT, value)) { OnPortChanged?.Invoke(this, value); } } }
        public bool Active { get; set; }
        public string ErrorString { get; set; } = "";
        public bool IsValid { get; set; }
        public event EventHandler OnDeviceStatusChanged;
        public event EventHandler<string> OnPortChanged;
        private EPressureAirValveState m_PackerValveState; public EPressureAirValveState PackerValveState { get => m_PackerValveState; set { if (Dev.Set(ref m_PackerValveState, value)) { OnPackerValveStateChanged?.Invoke(this, value); } } }
        private bool m_IsPackerInflated; public bool IsPackerInflated { get => m_IsPackerInflated; set { if (Dev.Set(ref m_IsPackerInflated, value)) { OnIsPackerInflatedChanged?.Invoke(this, value); } } }
        public event DecimalDataChangedEventHandler OnPackerPressureValueChanged;
        public event EventHandler<bool> OnIsPackerInflatedChanged;
        public event EnumDataChangedEventHandler<EPressureAirValveState> OnPackerValveStateChanged;
        private EPressureAirValveState m_AirValveState; public EPressureAirValveState AirValveState { get => m_AirValveState; set { if (Dev.Set(ref m_AirValveState, value)) { OnAirValveStateChanged?.Invoke(this, value); } } }
        public event DecimalDataChangedEventHandler OnPressureValueChanged;
        public event EnumDataChangedEventHandler<EPressureAirValveState> OnAirValveStateChanged;
        private int m_RotationSpeedPump; public int RotationSpeedPump { get => m_RotationSpeedPump; set { if (Dev.Set(ref m_RotationSpeedPump, value)) { OnRotationSpeedPumpChanged?.Invoke(this, value); } } }
        private int m_RotationSpeedPumpWanted; public int RotationSpeedPumpWanted { get => m_RotationSpeedPumpWanted; set { if (Dev.Set(ref m_RotationSpeedPumpWanted, value)) { OnRotationSpeedPumpWantedChanged?.Invoke(this, value); } } }
        public event IntDataChangedEventHandler OnRotationSpeedPumpChanged;
        public event IntDataChangedEventHandler OnRotationSpeedPumpWantedChanged;
        public event IntDataChangedEventHandler OnWaitingForFillAirTimerCount;
        public void SetDeviceConfiguration(int aRotationSpeedPumpLeadTime, int aLeadTime) { }
        public decimal? TemperatureValue { get; set; }
        public event DecimalDataChangedEventHandler OnTemperatureValueChanged;
        public int HardwareRevision { get; set; }
        public int HardwareVersionDate { get; set; }
        public void ShowMessageFirmwareToOld() { }
        public void VerifyFirmwareVersionAndRefreshStrategy() { }
    }
}
