// Stands in for the parts of the system-data hub of the driver layer (see SystemDataParts.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class SystemKraData : IServiceSystemKraData
    {
        public bool HoldingOn { get; set; }
        public event SystemDataChangedEventHandler OnSystemKraDataChanged;
        public void ReadConfig() { }
        public void SubscribeDataChangedEvents(IBP2Base aModelBob) { }
        public void UnsubscribeDataChangedEvents() { }
        public void OnIsWinchExternallyControlledChanged(object aSender, bool aState) { }
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Panoramo;

    public partial class SystemImuData : IServiceSystemImuData
    {
        public bool TractorTiltCalibAvailable { get; set; }
        public IPanoramoDll ImuPanoramoDevice { get; set; }
        public IIMUData ImuDataDevice { get; set; }
        public bool IsGeoSenseMeasurementRunning { get; set; }
        public event SystemDataChangedEventHandler OnSystemImuDataChanged;
        public bool IsPanoScannerActive() => default;
        public void InitPanoOrBobIMUData() { }
        public void KraDataOnTiltChanged(object aSender, double aValue) { }
        public void HandleImuDataChanged(double aLc2) { }
        public void Initialize() { }
        public void SetTiltCalibValidValue(bool aIsLisyMode) { }
        public void ModelBobChanged(IHardwareDeviceBase aModelBob) { }
        public void DropSubjectBob(IHardwareDeviceBase aModelBob) { }
        public void ModelEdeChanged(IHardwareDeviceBase aModelEde) { }
        public void DropSubjectEde() { }
        public void InitLisyBoard() { }
        public EPanoDllResult CheckImuPanoDllConnectionWhenPanoTractor() => default;
        public string GetErrorMessageImuPanoDllConnection(EPanoDllResult aCheckImuPanoDllConnection) => "";
        public event EventHandler<IIMUDataEventArgs> IMUDataChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Hardware.Interface.Common;

    public partial class SystemCutterData : IServiceSystemCutterData
    {
        public int CutterMotorAmperagePercent { get; set; }
        public event SystemDataChangedEventHandler OnSystemCutterDataChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Hardware.Interface.Common;

    public partial class SystemCameraInfoData : IServiceSystemCameraInfoData
    {
        public event SystemDataChangedEventHandler OnSystemCameraInfoDataChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class SystemWinchData : IServiceSystemWinchData
    {
        public event EventHandler<bool> OnIsWinchExternallyControlledChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Hardware.Interface.Common;

    public partial class SystemLateralWinchData : IServiceSystemLateralWinchData
    {
        public int LateralWinchSpeed { get; set; }
        public bool LateralWinchOn { get; set; }
        public bool LateralCouplingOn { get; set; }
        public bool IsValid { get; set; }
        public event SystemDataChangedEventHandler OnSystemLateralWinchDataChanged;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using MIRAVEL.Hardware.Interface.Common;

    public partial class Tempomat : ITempomat
    {
        public bool IsAvailable { get; set; }
        private int m_TempomatValue; public int TempomatValue { get => m_TempomatValue; set { if (Dev.Set(ref m_TempomatValue, value)) { OnTempomatValueChanged?.Invoke(value); } } }
        public bool AutoSwitchOff { get; set; }
        public double AutoSwitchOffLcValue { get; set; }
        private bool m_IsLisyTempomat; public bool IsLisyTempomat { get => m_IsLisyTempomat; set { if (Dev.Set(ref m_IsLisyTempomat, value)) { OnIsLisyTempomatChanged?.Invoke(value); } } }
        public double AutoSwitchOffLcValueTractor { get; set; }
        public double AutoSwitchOffLcValueLisy { get; set; }
        private ETempomatState m_TempomatState; public ETempomatState TempomatState { get => m_TempomatState; set { if (Dev.Set(ref m_TempomatState, value)) { OnTempomatStateChanged?.Invoke(value); } } }
        public event IsActiveChangedEvent OnIsActiveChanged;
        public event IsActiveChangedEvent OnIsAutoSwitchOffActiveTractorChanged;
        public event IsActiveChangedEvent OnIsAutoSwitchOffActiveLisyChanged;
        public event IsActiveChangedEvent OnIsLisyTempomatChanged;
        public event IntegerValueChangedEvent OnTempomatValueChanged;
        public event TempomatStateEvent OnTempomatStateChanged;
    }
}
