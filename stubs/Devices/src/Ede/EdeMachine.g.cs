// Stands in for the text-overlay unit and overlay service of the driver layer (see EdeMachine.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Video;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede;
    using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
    using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;
    using MIRAVEL.Hardware.Interface.Video;
    using MIRAVEL.Measurement.Interface;

    public partial class EdeMachine : IServiceOSD, IEde79, IOSDControl, IEdeDataMode
    {
        public bool OSDDeviceAvailable { get; set; }
        public LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }
        public event EventHandler OnOSDDeviceChanged;
        public void SetLengthCounterInspectionMode(bool aLateralInspection) { }
        private EDeviceStatus m_OSDDeviceStatus; public EDeviceStatus OSDDeviceStatus { get => m_OSDDeviceStatus; set { if (Dev.Set(ref m_OSDDeviceStatus, value)) { OnOSDDeviceStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        public string OSDDeviceName { get; set; } = "";
        public bool OSDActive { get; set; }
        public event EventHandler OnOSDDeviceStatusChanged;
        public PointPos PositionSystemDataDate { get; set; }
        public PointPos PositionSystemDataTime { get; set; }
        public PointPos PositionSystemDataVideoCounter { get; set; }
        public PointPos PositionSystemDataFotoCounter { get; set; }
        public PointPos PositionSystemDataLC1 { get; set; }
        public PointPos PositionSystemDataLC2 { get; set; }
        public PointPos PositionSystemDataInclination { get; set; }
        public PointPos PositionSystemDataTemperature { get; set; }
        public PointPos PositionSystemDataTextLine { get; set; }
        public PointPos PositionSystemDataSpeedo { get; set; }
        public PointPos PositionSystemDataSpeedoGraph { get; set; }
        public PointPos PositionSystemDataAngleOfViewNum { get; set; }
        public PointPos PositionSystemDataAngleOfViewGraph { get; set; }
        public PointPos PositionSystemDataEx { get; set; }
        public PointPos OSDResolution { get; set; }
        private PointPos m_Resolution; public PointPos Resolution { get => m_Resolution; set { if (Dev.Set(ref m_Resolution, value)) { OnResolutionChanged?.Invoke(this, EventArgs.Empty); } } }
        public int HorizontalOverscan { get; set; }
        public int VerticalOverscan { get; set; }
        public VideoAspectRatio.Relation AspectRatio { get; set; }
        public event EventHandler OnResolutionChanged;
        public double DNLiftDiameter { get; set; }
        public int DNLiftCircleSize { get; set; }
        public int DNLiftHorPos { get; set; }
        public int DNLiftVertPos { get; set; }
        public event EventHandler OnDNLiftDiameterReceived;
        public event EventHandler OnDNLiftHeigthLow;
        public event EventHandler OnDNLiftHeigthOk;
        public event EventHandler OnDNLiftHeigthNowOk;
        public void DNLiftStart() { }
        public void DNLiftEnd() { }
        public void DNLiftCancel() { }
        public void DNLiftConfirmCrosshair() { }
        public void DNLiftSetFirstCirclePosition() { }
        public void DNLiftSetSecondCirclePosition() { }
        public void DNLiftGetDiameterResult() { }
        public void DNLiftMoveCircleUp() { }
        public void DNLiftMoveCircleDown() { }
        public void DNLiftMoveCircleLeft() { }
        public void DNLiftMoveCircleRight() { }
        public EEde79DateFormat DateFormat { get; set; }
        public EEde79Language Language { get; set; }
        public EEde79TempUnit TempUnit { get; set; }
        public EEde79Toggle SystemDataDate { get; set; }
        public EEde79Toggle SystemDataTime { get; set; }
        public EEde79Toggle SystemDataVideoCounter { get; set; }
        public EEde79Toggle SystemDataFotoCounter { get; set; }
        public EEde79Toggle SystemDataLC1 { get; set; }
        public EEde79Toggle SystemDataLC2 { get; set; }
        public EEde79Toggle SystemDataInclination { get; set; }
        public EEde79Toggle SystemDataTextLine { get; set; }
        public EEde79Toggle SystemDataSpeedoNum { get; set; }
        public EEde79Toggle SystemDataSpeedoGraph { get; set; }
        public EEde79Toggle SystemDataTemperature { get; set; }
        public EEde79Toggle SystemDataAngleOfViewNum { get; set; }
        public EEde79Toggle SystemDataAngleOfViewGraph { get; set; }
        public EEde79Toggle SystemDataEx { get; set; }
        public string TiltPrefix { get; set; } = "";
        public void DoHideLC1(bool aHide) { }
        public void DoHideSystemDataEx() { }
        public void DoShowSystemDataEx() { }
        public void DoHideSystemDataVideocounterForConfig() { }
        public void DoShowSystemDataVideocounterForConfig() { }
        public EEde79Toggle SystemDataCrawlerTemperature { get; set; }
        public EEde79Toggle SystemDataCrawlerPressure { get; set; }
        public EEde79Toggle SystemDataCrawlerRoll { get; set; }
        public PointPos PositionSystemDataCrawlerTemperature { get; set; }
        public PointPos PositionSystemDataCrawlerPressure { get; set; }
        public PointPos PositionSystemDataCrawlerRoll { get; set; }
        public ITextStorage ObjectHeadDataBeginInspection { get; set; }
        public ITextStorage ObjectHeadDataDuringInspection { get; set; }
        public ITextStorage CodingDataWhileInspection { get; set; }
        public ITextStorage TextLineBeginInspection { get; set; }
        public ITextStorage TextLineDuringInspection { get; set; }
        public void SendTextStorageToDevice(ITextStorage aOverlayData) { }
        public ITextStorage CreateTextStorage() => default;
        public void SendTextLineToDevice(ITextStorage aOverlayData) { }
        public ITextStorage CreateTextLineStorage() => default;
        public EEde79Toggle Overlay { get; set; }
        public bool TextShadingAvailable { get; set; }
        public EEde79Toggle TextShading { get; set; }
        public EEde79Toggle DataShading { get; set; }
        public EEde79Toggle SystemlineShading { get; set; }
        public int DataAlpha { get; set; }
        public EEde79FontColor FontColor { get; set; }
        public EEde79FontColor FontColorSystemline { get; set; }
        public int FontSize { get; set; }
        public int FontSizeSystemData { get; set; }
        public string FontName { get; set; } = "";
        public ELCUnit LCUnit { get; set; }
        public EDateFormat OsdDateFormat { get; set; }
        public void ClearOverlayText() { }
        public void OverlayMeasureLineScreenCenterVertical() { }
        public void ClearMeasureLineScreenCenterVertical() { }
        public void OverlayMeasureLineScreenCenterHorizontal() { }
        public void ClearMeasureLineScreenCenterHorizontal() { }
        public void OverlayMeasureMarker() { }
        public void ClearMeasureMarker() { }
        public event EventHandler OnEde79LanguagFromHardwareReceived;
        public event EventHandler OnEde79VideoNormFromHardwareReceived;
        public event EventHandler OnEde79DefaultSettingsRestored;
        public ICamAngleCalculation CamAngleCalculation { get; set; }
        public bool AnglesValid { get; set; }
        private int m_RotationAngle; public int RotationAngle { get => m_RotationAngle; set { if (Dev.Set(ref m_RotationAngle, value)) { OnRotationAngleChanged?.Invoke(this, EventArgs.Empty); } } }
        private int m_PanAngle; public int PanAngle { get => m_PanAngle; set { if (Dev.Set(ref m_PanAngle, value)) { OnPanAngleChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnRotationAngleChanged;
        public event EventHandler OnPanAngleChanged;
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
        public void CoupleOut() { }
        public void CoupleIn() { }
        public void CommandQueueEnqueueTS(IDeviceCommand aCom) { }
        public void CommandQueueClearTS() { }
        public void CommandQueueEnqueueOnFirstPositionTS(IDeviceCommand aCom) { }
        public void ClearQueueCommandsTS(Func<IDeviceCommand, bool> aCheckCommandFunc) { }
        public bool IsCommandInQueueTS(Func<IDeviceCommand, bool> aCheckCommandFunc) => default;
        public void StopCommunicationNextTime() { }
        public event EventHandler<string> OnPortChanged;
        public bool TiltValid { get; set; }
        private double m_Tilt; public double Tilt { get => m_Tilt; set { if (Dev.Set(ref m_Tilt, value)) { OnTiltChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool TemperatureAvailable { get; set; }
        private double m_Temperature; public double Temperature { get => m_Temperature; set { if (Dev.Set(ref m_Temperature, value)) { OnTemperatureChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool UseAnalogueTilt { get; set; }
        public event EventHandler OnTiltChanged;
        public event EventHandler OnTemperatureChanged;
        public int SoftwareRevision { get; set; }
        public void ResetEDE79() { }
        public EEde7DataMode DataMode { get; set; }
        private bool m_LISYMode; public bool LISYMode { get => m_LISYMode; set { if (Dev.Set(ref m_LISYMode, value)) { OnLISYModeChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnLISYModeChanged;
        public double LC1 { get; set; }
        public double LC2 { get; set; }
        public int Speed { get; set; }
        private DateTime m_Date; public DateTime Date { get => m_Date; set { if (Dev.Set(ref m_Date, value)) { OnDateChanged?.Invoke(this, EventArgs.Empty); } } }
        private DateTime m_Time; public DateTime Time { get => m_Time; set { if (Dev.Set(ref m_Time, value)) { OnTimeChanged?.Invoke(this, EventArgs.Empty); } } }
        private int m_PhotoCounter; public int PhotoCounter { get => m_PhotoCounter; set { if (Dev.Set(ref m_PhotoCounter, value)) { OnPhotoCounterChanged?.Invoke(this, EventArgs.Empty); } } }
        public int VideoCounter { get; set; }
        public event EventHandler OnDateChanged;
        public event EventHandler OnTimeChanged;
        public event EventHandler OnPhotoCounterChanged;
        private ETractorDevices m_TractorDevice; public ETractorDevices TractorDevice { get => m_TractorDevice; set { if (Dev.Set(ref m_TractorDevice, value)) { OnTractorDeviceChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool IsBK3Point5 { get; set; }
        public bool LiftHeightValid { get; set; }
        private int m_LiftHeight; public int LiftHeight { get => m_LiftHeight; set { if (Dev.Set(ref m_LiftHeight, value)) { OnLiftHeightChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnLiftHeightChanged;
        public event EventHandler OnTractorDeviceChanged;
        public EVideoInput VideoInput { get; set; }
        public EVideoNorm VideoNorm { get; set; }
        public void OSDMenuUp() { }
        public void OSDMenuDown() { }
        public void OSDEnter() { }
        public void OSDBack() { }
        public void OSDNull() { }
    }
}
