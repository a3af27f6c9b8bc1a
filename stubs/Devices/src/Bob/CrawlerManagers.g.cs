// Stands in for the crawler's managers of the driver layer (see CrawlerManagers.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class CameraManager : IBp2CameraManager
    {
        public int RearCameraActualLightLevel { get; set; }
        public int RearCameraLightLevelGivenValue { get; set; }
        public int ObserverCameraActualLightLevel { get; set; }
        public int ObserverCameraLightLevelGivenValue { get; set; }
        private bool m_IsObserverCameraActive; public bool IsObserverCameraActive { get => m_IsObserverCameraActive; set { if (Dev.Set(ref m_IsObserverCameraActive, value)) { OnIsObserverCameraActiveChanged?.Invoke(this, value); } } }
        private bool m_IsInspectionCameraActive; public bool IsInspectionCameraActive { get => m_IsInspectionCameraActive; set { if (Dev.Set(ref m_IsInspectionCameraActive, value)) { OnIsInspectionCameraActiveChanged?.Invoke(this, value); } } }
        private bool m_IsRearCameraActive; public bool IsRearCameraActive { get => m_IsRearCameraActive; set { if (Dev.Set(ref m_IsRearCameraActive, value)) { OnIsRearCameraActiveChanged?.Invoke(this, value); } } }
        private bool m_IsFrontCameraActive; public bool IsFrontCameraActive { get => m_IsFrontCameraActive; set { if (Dev.Set(ref m_IsFrontCameraActive, value)) { OnIsFrontCameraActiveChanged?.Invoke(value); } } }
        private bool m_IsAutomaticLightControlEnabled; public bool IsAutomaticLightControlEnabled { get => m_IsAutomaticLightControlEnabled; set { if (Dev.Set(ref m_IsAutomaticLightControlEnabled, value)) { OnAutomaticLightControlEnabledChanged?.Invoke(this, value); } } }
        private bool m_IsLightingShutdown; public bool IsLightingShutdown { get => m_IsLightingShutdown; set { if (Dev.Set(ref m_IsLightingShutdown, value)) { OnIsLightingShutdownChanged?.Invoke(this, value); } } }
        private bool m_IsRearCameraAvailable; public bool IsRearCameraAvailable { get => m_IsRearCameraAvailable; set { if (Dev.Set(ref m_IsRearCameraAvailable, value)) { OnIsRearCameraAvailableChanged?.Invoke(value); } } }
        public bool IsIntegratedFrontCamera { get; set; }
        public bool IsFrontCameraAvailable { get; set; }
        public int FrontCameraLightLevelGivenValue { get; set; }
        public bool IsObserverCameraFocusAvailable { get; set; }
        public bool IsObserverCameraShutterAvailable { get; set; }
        public ECameraDevices InspectionCameraDevice { get; set; }
        public ECameraDevices ObserverCameraDevice { get; set; }
        public bool IsObserverCameraAvailable { get; set; }
        public event EventHandler<int> OnRearCameraLightChanged;
        public event EventHandler<int> OnObserverCameraLightChanged;
        public event EventHandler<int> OnInspectionCameraLightChanged;
        public event IntegerValueChangedEvent OnFrontCameraLightChanged;
        public event EventHandler<bool> OnIsObserverCameraActiveChanged;
        public event EventHandler<bool> OnIsInspectionCameraActiveChanged;
        public event EventHandler<bool> OnIsRearCameraActiveChanged;
        public event EventHandler<bool> OnInspectionCameraTemperatureEmergency;
        public event EventHandler<int> OnInspectionCameraTemperatureChanged;
        public event EventHandler<bool> OnAutomaticLightControlEnabledChanged;
        public event EventHandler<bool> OnIsLightingShutdownChanged;
        public event AvailabilityChangedEvent OnIsRearCameraAvailableChanged;
        public event IsActiveChangedEvent OnIsFrontCameraActiveChanged;
        public void DecreaseObserverCameraShutter() { }
        public void IncreaseObserverCameraShutter() { }
        public void SetObserverCameraShutterDefault() { }
        public void IncreaseObserverCameraFocus() { }
        public void DecreaseObserverCameraFocus() { }
    }
}
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob.Cutting;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class CutterManager : ICutterManager
    {
        private int m_GivenCuttingSpeed; public int GivenCuttingSpeed { get => m_GivenCuttingSpeed; set { if (Dev.Set(ref m_GivenCuttingSpeed, value)) { OnGivenCuttingSpeedChanged?.Invoke(value); } } }
        public ECutterModule CutterModule { get; set; }
        public ECutterType CutterType { get; set; }
        public bool IsMotorWindingTemperatureAvailable { get; set; }
        public int MotorWindingTemperature { get; set; }
        public ECutterWarningLevel MotorWindingTemperatueLevel { get; set; }
        private ECutterWarningLevel m_CutterCableHumidityWarningLevel; public ECutterWarningLevel CutterCableHumidityWarningLevel { get => m_CutterCableHumidityWarningLevel; set { if (Dev.Set(ref m_CutterCableHumidityWarningLevel, value)) { OnCutterCableHumidityWarningLevelChanged?.Invoke(value); } } }
        public bool IsElectricCutter { get; set; }
        public string CutterMotorRotationFrequencyUnit { get; set; } = "";
        private int m_CutterMotorRotationFrequency; public int CutterMotorRotationFrequency { get => m_CutterMotorRotationFrequency; set { if (Dev.Set(ref m_CutterMotorRotationFrequency, value)) { OnCutterMotorRotationFrequencyChanged?.Invoke(value); } } }
        private bool m_IsCuttingEnabled; public bool IsCuttingEnabled { get => m_IsCuttingEnabled; set { if (Dev.Set(ref m_IsCuttingEnabled, value)) { OnIsCuttingEnabledChanged?.Invoke(value); } } }
        public bool IsCutterActive { get; set; }
        public bool IsGatorAvailable { get; set; }
        public bool IsCutterMotorAvailable { get; set; }
        public bool IsCutterSpeedControlable { get; set; }
        public bool IsActiveReverseDriveAvailable { get; set; }
        public event IntegerValueChangedEvent OnGivenCuttingSpeedChanged;
        public event IntegerValueChangedEvent OnMotorWindingsTemperatureChanged;
        public event CutterWarningLevelChangedEvent OnMotorWindingTemperatureWarningLevelChanged;
        public event CutterWarningLevelChangedEvent OnCutterCableHumidityWarningLevelChanged;
        public event IntegerValueChangedEvent OnCutterMotorRotationFrequencyChanged;
        public event IsActiveChangedEvent OnIsCuttingEnabledChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class AutomaticLiftCtrl : IBp2AutomaticLiftCtrl
    {
        public bool AutomaticLiftControlAvailable { get; set; }
        public bool ContinuousCtrlEnabled { get; set; }
        public bool ContinuousCtrlActive { get; set; }
        public bool CameraCenteringActive { get; set; }
        public bool CameraContinousCenteringActiv { get; set; }
        public int m_MeasuredRadius { get; set; }
        public event AvailabilityChangedEvent OnAutomaticLiftCtrlAvailabilityChanged;
        public event EventHandler<bool> OnAutomaticLiftCtrlActiveChanged;
        public event EventHandler<EAutomaticCenteringState> OnAutomaticLiftCtrStateChanged;
        public event EventHandler<Bp2AutomaticLiftCtrlData> OnAutomaticLiftCtrlProgressChanged;
        public event EventHandler<bool> OnLiftCenteringIsTofPointingTowardsTopChanged;
        public void StartCameraCentering() { }
        public void StartContinuousCentering() { }
        public void Stop() { }
        public void Reset() { }
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Bob;

    public partial class InspectionVideoSignalMonitor : IBopInspectionVideoSignalMonitor
    {
        private EVideoSource m_InspectionVideoSource; public EVideoSource InspectionVideoSource { get => m_InspectionVideoSource; set { if (Dev.Set(ref m_InspectionVideoSource, value)) { OnInspectionVideoSourceChanged?.Invoke(this, value); } } }
        public event EventHandler<EVideoSource> OnInspectionVideoSourceChanged;
    }
}
