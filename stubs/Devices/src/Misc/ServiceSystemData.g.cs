// Stands in for the system-data hub of the driver layer (see ServiceSystemData.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Hardware;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Panoramo;

    public partial class ServiceSystemData : IServiceSystemData
    {
        public EConstructionType ConstructionType { get; set; }
        public IServiceSystemCutterData MillingData { get; set; }
        public IServiceSystemCameraInfoData CameraInfoData { get; set; }
        public IServiceSystemWinchData ServiceSystemWinchData { get; set; }
        public IServiceSystemLateralWinchData ServiceSystemLateralWinchData { get; set; }
        public IServiceSystemKraData ServiceSystemKraData { get; set; }
        public IServiceSystemImuData ServiceSystemImuData { get; set; }
        public ITempomat Tempomat { get; set; }
        public bool SystemDataAvailable { get; set; }
        public bool SystemKraDataAvailable { get; set; }
        public bool IsPushMode { get; set; }
        public bool LengthCounterAvailable { get; set; }
        public bool AngleDataAvailable { get; set; }
        public IPanoramoDll PanoramoDevice { get; set; }
        public double? LisyDistanceWhileCoupleOut { get; set; }
        public double LcPreset { get; set; }
        public string TextSystemData { get; set; } = "";
        public bool IsFKTConnected { get; set; }
        public EInspectionDirection DriveDirectionLisyTraktor { get; set; }
        public bool TractorCanHaveLift { get; set; }
        public bool IsLateralCameraDeviceHd { get; set; }
        public bool IsLateralCameraTypeKnown { get; set; }
        public bool EexWindowMessageIsShown { get; set; }
        private bool m_LisyInfoReady; public bool LisyInfoReady { get => m_LisyInfoReady; set { if (Dev.Set(ref m_LisyInfoReady, value)) { OnLisyInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public bool Argus4CalibValid { get; set; }
        public double Argus4CalibK1 { get; set; }
        public double Argus4CalibK2 { get; set; }
        public bool TractorTiltCalibAvailable { get; set; }
        public bool ResetTiltAvailableForIMUData { get; set; }
        public bool IsPanoramoTractor { get; set; }
        public ECameraDevices ObserverCameraDevice { get; set; }
        public IHardwareVersionInfo HardwareVersionInformation { get; set; }
        public ELisyDevices LisyDevice { get; set; }
        public EExtensionKitDevices ExtensionKitDevice { get; set; }
        public IPanoramoWinch PanoramoWinch { get; set; }
        public event EventHandler OnStatusChanged;
        public event HardwareInfoReadyEvent OnHardwareInfoReady;
        public void CheckVideoHardware() { }
        public bool ResetDistancePanoramo(double aResetLength) => default;
        public EPanoDllResult CheckImuPanoDllConnectionWhenPanoTractor() => default;
        public string GetErrorMessageImuPanoDllConnection(EPanoDllResult aCheckImuPanoDllConnection) => "";
        public event EventHandler OnConstructionIdentifierChanged;
        public bool LC2AsDistance { get; set; }
        public bool LC2Uncouple { get; set; }
        public double TotalLengthLC1 { get; set; }
        public bool LengthCounterHighAccuracy { get; set; }
        public double LastLC1 { get; set; }
        public double LastLC2 { get; set; }
        public event SystemDataChangedEventHandler OnSystemDataChanged;
        public event SystemDataChangedEventHandler OnSystemKraDataChanged;
        public event EventHandler OnSystemNotificationWarningOrErrorInStatusControl;
        public event EventHandler OnLisyInfoReady;
        public event EventHandler OnExtensionKitInfoReady;
        public event EventHandler OnFktStatusChanged;
    }
}
