// Stands in for the crawler of the driver layer (see BobMachine.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Hardware;
    using MIRAVEL.Common.Interface.IMU;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.Cutting;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede;
    using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
    using MIRAVEL.Measurement.Interface;

    public partial class BobMachine : IBp100
    {
        public IWinchManager WinchManager { get; set; }
        public IBopInspectionVideoSignalMonitor BopInspectionVideoSignalMonitor { get; set; }
        public bool GyroBias { get; set; }
        public bool EFlipActive { get; set; }
        public bool CameraModusTiltHeadAvailable { get; set; }
        private bool m_CameraModusTiltHead; public bool CameraModusTiltHead { get => m_CameraModusTiltHead; set { if (Dev.Set(ref m_CameraModusTiltHead, value)) { OnCameraModusTiltHeadChanged?.Invoke(this, value); } } }
        private int m_Temperature; public int Temperature { get => m_Temperature; set { if (Dev.Set(ref m_Temperature, value)) { OnTemperatureChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool AutoFocusAutomaticOnOffAvailable { get; set; }
        public bool AutoFocusAutomatic { get; set; }
        private bool m_ShieldErrorDeimos; public bool ShieldErrorDeimos { get => m_ShieldErrorDeimos; set { if (Dev.Set(ref m_ShieldErrorDeimos, value)) { OnShieldErrorDeimos?.Invoke(this, EventArgs.Empty); } } }
        private bool m_ShieldErrorLisy; public bool ShieldErrorLisy { get => m_ShieldErrorLisy; set { if (Dev.Set(ref m_ShieldErrorLisy, value)) { OnShieldErrorLisy?.Invoke(this, EventArgs.Empty); } } }
        private bool m_ShieldErrorTractor; public bool ShieldErrorTractor { get => m_ShieldErrorTractor; set { if (Dev.Set(ref m_ShieldErrorTractor, value)) { OnShieldErrorTractor?.Invoke(this, EventArgs.Empty); } } }
        private bool m_CommunicationErrorCamera; public bool CommunicationErrorCamera { get => m_CommunicationErrorCamera; set { if (Dev.Set(ref m_CommunicationErrorCamera, value)) { OnCommunicationErrorCamera?.Invoke(this, EventArgs.Empty); } } }
        public bool HashValueAvailable { get; set; }
        public byte[] HashValue { get; set; } = new byte[0];
        private bool m_AutomaticLightControlInProcess; public bool AutomaticLightControlInProcess { get => m_AutomaticLightControlInProcess; set { if (Dev.Set(ref m_AutomaticLightControlInProcess, value)) { OnAutomaticLightControlInProcessChanged?.Invoke(this, value); } } }
        public bool IsPressureExt { get; set; }
        public bool IsActiveReverseDriveAvailable { get; set; }
        public bool IsTractorExtensionInvertDirectionAvailable { get; set; }
        public bool Is360RotActiveFlagAvailable { get; set; }
        public bool IsLateralVideoHD { get; set; }
        private bool m_PullLisyPushRodActive; public bool PullLisyPushRodActive { get => m_PullLisyPushRodActive; set { if (Dev.Set(ref m_PullLisyPushRodActive, value)) { OnPullLisyPushRodActiveChanged?.Invoke(this, value); } } }
        public EVideoSignalWinch VideoCameraSignalWinch { get; set; }
        public bool IsPanoramoTractorAvailable { get; set; }
        public bool IsPanoramoCameraAvailable { get; set; }
        public ECameraDevices RearCameraDevice { get; set; }
        public int LisyTractorActiveCameraLightGivenValue { get; set; }
        private int m_LisyTractorActiveCameraLight; public int LisyTractorActiveCameraLight { get => m_LisyTractorActiveCameraLight; set { if (Dev.Set(ref m_LisyTractorActiveCameraLight, value)) { OnLisyTractorActiveCameraLightChanged?.Invoke(this, value); } } }
        public IBp2CameraManager CameraManager { get; set; }
        public IBp2AutomaticLiftCtrl Bp2AutomaticLiftCtrl { get; set; }
        private bool m_IsLightingShutdown; public bool IsLightingShutdown { get => m_IsLightingShutdown; set { if (Dev.Set(ref m_IsLightingShutdown, value)) { OnIsLightingShutdownChanged?.Invoke(this, value); } } }
        public ICutterManager CutterManager { get; set; }
        public event EventHandler OnEFlipChanged;
        public event Bp2FeatureChangedEvent OnFeatureAdded;
        public event Bp2FeatureChangedEvent OnFeatureRemoved;
        public event IntegerValueChangedEvent OnControlPanelVersionChanged;
        public event IntegerValueChangedEvent OnControlPanelVersionDateChanged;
        public event BoolDataChangedEventHandler OnCameraModusTiltHeadChanged;
        public event EventHandler OnTemperatureChanged;
        public event EventHandler OnShieldErrorDeimos;
        public event EventHandler OnShieldErrorLisy;
        public event EventHandler OnShieldErrorTractor;
        public event EventHandler OnCommunicationErrorCamera;
        public event EventHandler OnReceivedHashValue;
        public event BoolDataChangedEventHandler OnAutomaticLightControlInProcessChanged;
        public event BoolDataChangedEventHandler OnPullLisyPushRodActiveChanged;
        public event EventHandler<bool> OnCruiseControlStopChanged;
        public event EventHandler<EVideoSignalWinch> OnLisyMainVideoSignalChanged;
        public event EventHandler<int> OnLisyTractorActiveCameraLightChanged;
        public event EventHandler<bool> OnIsLightingShutdownChanged;
        public string HardwareRevisionSteuerplatine { get; set; } = "";
        public string HardwareRevisionBedienpult { get; set; } = "";
        public string HardwareRevisionLPD { get; set; } = "";
        public int VersionInfoSteuerplatine { get; set; }
        public int VersionInfoControlPanel { get; set; }
        public int VersionInfoControlPanelDate { get; set; }
        public int VersionInfoSpannungsversorgung { get; set; }
        public int VersionInfoKamera { get; set; }
        public int VersionInfoLateralKamera { get; set; }
        public int VersionInfoTraktor { get; set; }
        public int VersionInfoCameraHeader { get; set; }
        public int VersionInfoRearviewCamera { get; set; }
        public int VersionInfoInspectionCamera { get; set; }
        public int VersionInfoObserverCamera { get; set; }
        public int SerialNumberInspectionCamera { get; set; }
        public bool CameraLightAvailable { get; set; }
        public int CameraLightGivenValue { get; set; }
        private int m_ScreenBrightness; public int ScreenBrightness { get => m_ScreenBrightness; set { if (Dev.Set(ref m_ScreenBrightness, value)) { OnScreenBrightnessChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool LocationSenderAvailable { get; set; }
        public bool LocationSender512HzAvailable { get; set; }
        public bool HD_Video { get; set; }
        private bool m_LocationSender; public bool LocationSender { get => m_LocationSender; set { if (Dev.Set(ref m_LocationSender, value)) { OnLocationSenderChanged?.Invoke(this, EventArgs.Empty); } } }
        private bool m_UPC; public bool UPC { get => m_UPC; set { if (Dev.Set(ref m_UPC, value)) { OnUPCChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool LaserAvailable { get; set; }
        private bool m_Laser; public bool Laser { get => m_Laser; set { if (Dev.Set(ref m_Laser, value)) { OnLaserChanged?.Invoke(this, EventArgs.Empty); } } }
        private bool m_ShutdownRequest; public bool ShutdownRequest { get => m_ShutdownRequest; set { if (Dev.Set(ref m_ShutdownRequest, value)) { OnShutdownRequest?.Invoke(this, EventArgs.Empty); } } }
        private bool m_BreakdownPowerSupply; public bool BreakdownPowerSupply { get => m_BreakdownPowerSupply; set { if (Dev.Set(ref m_BreakdownPowerSupply, value)) { OnBreakdownPowersupply?.Invoke(this, EventArgs.Empty); } } }
        private bool m_EmergencyStop; public bool EmergencyStop { get => m_EmergencyStop; set { if (Dev.Set(ref m_EmergencyStop, value)) { OnEmergencyStop?.Invoke(this, EventArgs.Empty); } } }
        public bool ShutterAvailable { get; set; }
        public bool FocusAvailable { get; set; }
        public bool Is360DegeTurnAvailable { get; set; }
        public bool AutoFocusOnOffAvailable { get; set; }
        private bool m_AutoFocus; public bool AutoFocus { get => m_AutoFocus; set { if (Dev.Set(ref m_AutoFocus, value)) { OnAutoFocusStateChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool SaveFocusPositionAvailable { get; set; }
        public bool PolarisModeAvailable { get; set; }
        public bool PolarisUpDownMode { get; set; }
        public bool ZoomAvailable { get; set; }
        private bool m_EexStatus; public bool EexStatus { get => m_EexStatus; set { if (Dev.Set(ref m_EexStatus, value)) { OnEexStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        private bool m_EexProtectionFired; public bool EexProtectionFired { get => m_EexProtectionFired; set { if (Dev.Set(ref m_EexProtectionFired, value)) { OnEexProtectionFired?.Invoke(this, EventArgs.Empty); } } }
        public bool OnePushDefaultAvailable { get; set; }
        public bool ImageStabilisatorAvailable { get; set; }
        public bool EFlipAvailable { get; set; }
        public bool TemperatureAvailable { get; set; }
        public bool SnakeModeAvailable { get; set; }
        public event EventHandler OnLocationSenderChanged;
        public event EventHandler OnUPCChanged;
        public event EventHandler OnLaserChanged;
        public event EventHandler OnCameraLightChanged;
        public event EventHandler OnScreenBrightnessChanged;
        public event EventHandler OnShutdownRequest;
        public event EventHandler OnBreakdownPowersupply;
        public event EventHandler OnEmergencyStop;
        public event EventHandler OnEexStatusChanged;
        public event EventHandler OnEexProtectionFired;
        public event EventHandler OnAutoFocusStateChanged;
        public event EventHandler OnPolarisModeChanged;
        public void SendApplicationClosing() { }
        public void SendApplicationCannotClose() { }
        public void ShutterPlus() { }
        public void ShutterMinus() { }
        public void CancelCameraMovement() { }
        public void SetCamRotPanSpeed(int aRotSpeed, int aPanSpeed) { }
        public void SetGatorRotPanLiftSpeed(int aRotSpeed, int aPanSpeed, int aLiftSpeed) { }
        public void ShutterDefault() { }
        public void FocusPlus() { }
        public void FocusMinus() { }
        public void Start360DegTurn() { }
        public void SaveFocusPosition() { }
        public void ZoomPlus() { }
        public void ZoomMinus() { }
        private EConstructionIdentifier m_ConstructionIdentifier; public EConstructionIdentifier ConstructionIdentifier { get => m_ConstructionIdentifier; set { if (Dev.Set(ref m_ConstructionIdentifier, value)) { OnConstructionIdentifierChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnConstructionIdentifierChanged;
        public int OperationTimeBedienpult { get; set; }
        public int OperationTimeSpannungsversorgung { get; set; }
        public bool GyroAutoBias { get; set; }
        public ICamAngleCalculation CamAngleCalculation { get; set; }
        public bool AnglesValid { get; set; }
        private int m_RotationAngle; public int RotationAngle { get => m_RotationAngle; set { if (Dev.Set(ref m_RotationAngle, value)) { OnRotationAngleChanged?.Invoke(this, EventArgs.Empty); } } }
        private int m_PanAngle; public int PanAngle { get => m_PanAngle; set { if (Dev.Set(ref m_PanAngle, value)) { OnPanAngleChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnRotationAngleChanged;
        public event EventHandler OnPanAngleChanged;
        public bool CameraControlAvailable { get; set; }
        public bool CameraMoveAvailable { get; set; }
        public bool CameraControlJoystick { get; set; }
        public bool HighAngleAccuracy { get; set; }
        public event CamMotionEventHandler OnCameraPositionReached;
        public bool DefaultHeadPositionsPossible { get; set; }
        public bool UPCAvailable { get; set; }
        private ECameraDevices m_CameraDevice; public ECameraDevices CameraDevice { get => m_CameraDevice; set { if (Dev.Set(ref m_CameraDevice, value)) { OnCameraDeviceChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnCameraDeviceChanged;
        public bool LaserConstantsValid { get; set; }
        public int LaserConstant1 { get; set; }
        public int LaserConstant2 { get; set; }
        public int LaserConstant3 { get; set; }
        public ECameraDevices LateralCameraDevice { get; set; }
        public event EventHandler OnLaserConstantReceived;
        public string DeviceName { get; set; } = "";
        private EDeviceStatus m_DeviceStatus; public EDeviceStatus DeviceStatus { get => m_DeviceStatus; set { if (Dev.Set(ref m_DeviceStatus, value)) { OnDeviceStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        private string m_PORT = ""; public string PORT { get => m_PORT; set { if (Dev.Set(ref m_PORT, value)) { OnPortChanged?.Invoke(this, value); } } }
        public bool Active { get; set; }
        public string ErrorString { get; set; } = "";
        public bool IsValid { get; set; }
        public event EventHandler OnDeviceStatusChanged;
        private bool m_HardwareInfoReady; public bool HardwareInfoReady { get => m_HardwareInfoReady; set { if (Dev.Set(ref m_HardwareInfoReady, value)) { OnHardwareInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnHardwareInfoReady;
        public IRollPitchYawSample IMUData { get; set; }
        public bool IsIMUDataAvailable { get; set; }
        public event EventHandler<IIMUDataEventArgs> IMUDataChanged;
        public void CommandQueueEnqueueTS(IDeviceCommand aCom) { }
        public void CommandQueueClearTS() { }
        public void CommandQueueEnqueueOnFirstPositionTS(IDeviceCommand aCom) { }
        public void ClearQueueCommandsTS(Func<IDeviceCommand, bool> aCheckCommandFunc) { }
        public bool IsCommandInQueueTS(Func<IDeviceCommand, bool> aCheckCommandFunc) => default;
        public void StopCommunicationNextTime() { }
        public event EventHandler<string> OnPortChanged;
        public double LC2 { get; set; }
        public ELCUnit LCUnit { get; set; }
        private DateTime m_Date; public DateTime Date { get => m_Date; set { if (Dev.Set(ref m_Date, value)) { OnDateChanged?.Invoke(this, EventArgs.Empty); } } }
        private DateTime m_Time; public DateTime Time { get => m_Time; set { if (Dev.Set(ref m_Time, value)) { OnTimeChanged?.Invoke(this, EventArgs.Empty); } } }
        private int m_PhotoCounter; public int PhotoCounter { get => m_PhotoCounter; set { if (Dev.Set(ref m_PhotoCounter, value)) { OnPhotoCounterChanged?.Invoke(this, EventArgs.Empty); } } }
        public int VideoCounter { get; set; }
        public event EventHandler OnDateChanged;
        public event EventHandler OnTimeChanged;
        public event EventHandler OnPhotoCounterChanged;
    }
}
