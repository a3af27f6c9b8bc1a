// Stands in for the crawler's main winch of the driver layer (see WinchFeature.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.Cutting;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class WinchFeature : IWinchData, IMainWinchInfo, ILengthCounterWinch, IWinchManager
    {
        private bool m_IsCouplingOn; public bool IsCouplingOn { get => m_IsCouplingOn; set { if (Dev.Set(ref m_IsCouplingOn, value)) { OnIsCouplingOnChanged?.Invoke(value); } } }
        private bool m_WinchOn; public bool WinchOn { get => m_WinchOn; set { if (Dev.Set(ref m_WinchOn, value)) { OnIsWinchOnChanged?.Invoke(value); OnWinchStatusChanged?.Invoke(this, value); } } }
        private EWinchOperatingMode m_WinchOperatingMode; public EWinchOperatingMode WinchOperatingMode { get => m_WinchOperatingMode; set { if (Dev.Set(ref m_WinchOperatingMode, value)) { OnWinchOperatingModeChanged?.Invoke(this, EventArgs.Empty); } } }
        private bool m_CommunicationErrorWinch; public bool CommunicationErrorWinch { get => m_CommunicationErrorWinch; set { if (Dev.Set(ref m_CommunicationErrorWinch, value)) { OnCommunicationErrorWinchChanged?.Invoke(this, value); } } }
        private bool m_IsWinchExternallyControlled; public bool IsWinchExternallyControlled { get => m_IsWinchExternallyControlled; set { if (Dev.Set(ref m_IsWinchExternallyControlled, value)) { OnWinchExternallyControlledChanged?.Invoke(this, value); } } }
        public event BoolDataChangedEventHandler OnWinchCoupleChanged;
        public event BoolDataChangedEventHandler OnWinchStatusChanged;
        public event BoolDataChangedEventHandler OnWinchExternallyControlledChanged;
        public event IsActiveChangedEvent OnIsWinchOnChanged;
        public event IsActiveChangedEvent OnIsCouplingOnChanged;
        public event BoolDataChangedEventHandler OnCommunicationErrorWinchChanged;
        public event EventHandler OnWinchOperatingModeChanged;
        public double WinchMotorMaxVoltage { get; set; }
        public double WinchMotorMaxCurrent { get; set; }
        public bool CableDragAdjustable { get; set; }
        public bool PanoramoCapable { get; set; }
        public bool LisyCapable { get; set; }
        public double LcCalibrationValue { get; set; }
        public void UpdateInfoFromHardware() { }
        public EWinchDevice WinchDevice { get; set; }
        public int OperationTime { get; set; }
        public void CheckReceivedData(IList<byte> aReceivedData) { }
        public int HardwareMajorRevision { get; set; }
        public int HardwareMinorRevision { get; set; }
        public int Date { get; set; }
        public int Revision { get; set; }
        public int VersionInfo { get; set; }
        public bool CouplingAvailable { get; set; }
        public bool IsExternalControlAvailable { get; set; }
        public bool IsLcCalibrationPossible { get; set; }
        public bool IsHDCapable { get; set; }
        public bool IsTemperaturSensorAvailable { get; set; }
        public event IntDataChangedEventHandler OnWinchDeviceChanged;
        private bool m_InfoReady; public bool InfoReady { get => m_InfoReady; set { if (Dev.Set(ref m_InfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnInfoReady;
        public void ResetHardwareInfo() { }
        public void ResetSubscriptions() { }
        public int GetRequiredHardwareVersion() => default;
        public int LC1_cm { get; set; }
        private int m_Speed; public int Speed { get => m_Speed; set { if (Dev.Set(ref m_Speed, value)) { OnSpeedChanged?.Invoke(this, value); } } }
        public bool DisableLcCalibration { get; set; }
        public event IntDataChangedEventHandler OnLC1Changed;
        public event IntDataChangedEventHandler OnSpeedChanged;
        public EWinchDevice TractorWinchDevice { get; set; }
        public EWinchDevice MainWinchDevice { get; set; }
        private EWinchDevice m_CutterWinchDevice; public EWinchDevice CutterWinchDevice { get => m_CutterWinchDevice; set { if (Dev.Set(ref m_CutterWinchDevice, value)) { OnCutterWinchDeviceChanged?.Invoke(value); } } }
        private bool m_IsInfoReady; public bool IsInfoReady { get => m_IsInfoReady; set { if (Dev.Set(ref m_IsInfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public int MainWinchOperationTime { get; set; }
        public IDeviceVersionInformation MainWinchDeviceVersionInformation { get; set; }
        public IDeviceVersionInformation CutterWinchDeviceVersionInformation { get; set; }
        public int MainWinchFirmwareVersion { get; set; }
        public bool IsCutterWinchConnected { get; set; }
        private double m_LengthCounter; public double LengthCounter { get => m_LengthCounter; set { if (Dev.Set(ref m_LengthCounter, value)) { OnLengthCounterChanged?.Invoke(value); } } }
        public bool IsWaterPumpAvailable { get; set; }
        public int CutterWinchFirmwareVersion { get; set; }
        private bool m_IsBlastOn; public bool IsBlastOn { get => m_IsBlastOn; set { if (Dev.Set(ref m_IsBlastOn, value)) { OnIsBlastOnChanged?.Invoke(value); } } }
        public bool IsBlastAvailable { get; set; }
        private bool m_IsAutomaticCouplingModeActive; public bool IsAutomaticCouplingModeActive { get => m_IsAutomaticCouplingModeActive; set { if (Dev.Set(ref m_IsAutomaticCouplingModeActive, value)) { OnIsAutomaticCouplingModeActiveChanged?.Invoke(value); } } }
        public bool IsAutomaticCouplingModeAvailable { get; set; }
        private ECutterWinchOperationMode m_CutterWinchOperationMode; public ECutterWinchOperationMode CutterWinchOperationMode { get => m_CutterWinchOperationMode; set { if (Dev.Set(ref m_CutterWinchOperationMode, value)) { OnCutterWinchOperationModeChanged?.Invoke(value); } } }
        public bool HasMainWinchOperationModes { get; set; }
        private bool m_IsWaterPumpActive; public bool IsWaterPumpActive { get => m_IsWaterPumpActive; set { if (Dev.Set(ref m_IsWaterPumpActive, value)) { OnIsWaterPumpActiveChanged?.Invoke(value); } } }
        private EDriveDirection m_ActiveWinchDirection; public EDriveDirection ActiveWinchDirection { get => m_ActiveWinchDirection; set { if (Dev.Set(ref m_ActiveWinchDirection, value)) { OnActiveWinchDirectionChanged?.Invoke(value); } } }
        public event DoubleValueChangedEvent OnLengthCounterChanged;
        event IntegerValueChangedEvent IWinchManager.OnSpeedChanged { add { } remove { } }
        event IsActiveChangedEvent IWinchManager.OnWinchExternallyControlledChanged { add { } remove { } }
        public event IsActiveChangedEvent OnIsBlastOnChanged;
        public event IsActiveChangedEvent OnIsAutomaticCouplingModeActiveChanged;
        public event IsActiveChangedEvent OnIsWaterPumpActiveChanged;
        public event CutterWinchOperationModeEvent OnCutterWinchOperationModeChanged;
        public event WinchDeviceChangedEvent OnCutterWinchDeviceChanged;
        public event DriveDirectionChangedEvent OnActiveWinchDirectionChanged;
    }
}
