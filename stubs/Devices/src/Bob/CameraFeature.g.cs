// Stands in for the crawler's camera-head features of the driver layer (see CameraFeature.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Measurement.Interface;

    public partial class CameraFeature : ICameraInfo, ICameraData, ICameraMoveToAngle, ICameraAdapter
    {
        public ICamAngleCalculation CamAngleCalculation { get; set; }
        private int m_LaserConstant1; public int LaserConstant1 { get => m_LaserConstant1; set { if (Dev.Set(ref m_LaserConstant1, value)) { OnLaserConstant1Changed?.Invoke(this, value); } } }
        private int m_LaserConstant2; public int LaserConstant2 { get => m_LaserConstant2; set { if (Dev.Set(ref m_LaserConstant2, value)) { OnLaserConstant2Changed?.Invoke(this, value); } } }
        private int m_LaserConstant3; public int LaserConstant3 { get => m_LaserConstant3; set { if (Dev.Set(ref m_LaserConstant3, value)) { OnLaserConstant3Changed?.Invoke(this, value); } } }
        public int NumLaser { get; set; }
        public int OperationTime { get; set; }
        public bool FocusMemoryAvailable { get; set; }
        public bool AutofocusAutomaticAvailable { get; set; }
        public bool AutofocusAvailable { get; set; }
        public bool ZoomAvailable { get; set; }
        public bool TrackingTransmitterAvailable { get; set; }
        public bool Geosense3DAvailable { get; set; }
        public bool HDCamera { get; set; }
        public bool TimeOfFlightSensorAvailable { get; set; }
        public bool ImageStabiliserAvailable { get; set; }
        public bool OnePushDefaultAvailable { get; set; }
        public bool TemperatureCameraHeadAvailable { get; set; }
        public bool EFlipAvailable { get; set; }
        public bool CameraModusTiltHeadAvailable { get; set; }
        public bool Lighting01Available { get; set; }
        public bool Lighting02Available { get; set; }
        public bool Lighting03Available { get; set; }
        public bool Lighting04Available { get; set; }
        public bool Lighting05Available { get; set; }
        public int VersionInfoCameraHeader { get; set; }
        public int SerialNumber { get; set; }
        public bool IsAutomaticLightControlSwitchOffPossible { get; set; }
        public bool IsRadarAvailable { get; set; }
        public bool IsAutomaticLedGroupControlAvailable { get; set; }
        public event IntDataChangedEventHandler OnLaserConstant1Changed;
        public event IntDataChangedEventHandler OnLaserConstant2Changed;
        public event IntDataChangedEventHandler OnLaserConstant3Changed;
        public event IntDataChangedEventHandler OnLaserCountChanged;
        public event IntDataChangedEventHandler OnCameraDeviceChanged;
        public event EventHandler OnCameraFeatureChanged;
        public void CheckReceivedDataCameraInfo(IList<byte> aReceivedData) { }
        public ECameraDevices CameraDevice { get; set; }
        public int HardwareMajorRevision { get; set; }
        public int HardwareMinorRevision { get; set; }
        public int Date { get; set; }
        public int Revision { get; set; }
        public int VersionInfo { get; set; }
        private bool m_InfoReady; public bool InfoReady { get => m_InfoReady; set { if (Dev.Set(ref m_InfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnInfoReady;
        public void ResetHardwareInfo() { }
        public void ResetSubscriptions() { }
        public int GetRequiredHardwareVersion() => default;
        public bool Lighting01 { get; set; }
        public bool Lighting02 { get; set; }
        public bool Lighting03 { get; set; }
        public bool Lighting04 { get; set; }
        public bool Lighting05 { get; set; }
        private bool m_IsPolarisUpDownMode; public bool IsPolarisUpDownMode { get => m_IsPolarisUpDownMode; set { if (Dev.Set(ref m_IsPolarisUpDownMode, value)) { OnIsPolarisUpDownModeChanged?.Invoke(this, value); } } }
        private bool m_Is360TurnActive; public bool Is360TurnActive { get => m_Is360TurnActive; set { if (Dev.Set(ref m_Is360TurnActive, value)) { OnIs360TurnActiveChanged?.Invoke(this, value); } } }
        private bool m_IsAutomaticLightControlEnabled; public bool IsAutomaticLightControlEnabled { get => m_IsAutomaticLightControlEnabled; set { if (Dev.Set(ref m_IsAutomaticLightControlEnabled, value)) { OnIsAutomaticLightControlEnabledChanged?.Invoke(this, value); } } }
        public bool IsAutomaticLedGroupControlOn { get; set; }
        private bool m_IsImageStabiliserOn; public bool IsImageStabiliserOn { get => m_IsImageStabiliserOn; set { if (Dev.Set(ref m_IsImageStabiliserOn, value)) { OnIsImageStabiliserOnChanged?.Invoke(this, value); } } }
        public event EventHandler OnLightingStatusChanged;
        public event EventHandler<bool> OnIs360TurnActiveChanged;
        public event EventHandler<bool> OnIsPolarisUpDownModeChanged;
        public event EventHandler<bool> OnIsAutomaticLightControlEnabledChanged;
        public event EventHandler<bool> OnIsAutomaticLedGroupControlEnabledChanged;
        public event EventHandler<bool> OnIsImageStabiliserOnChanged;
        public void CheckReceivedDataCamera(IList<byte> aData) { }
        public bool Is360RotActiveFlagAvailable { get; set; }
        public ECameraMoveToAngleStatus CameraMoveStatus { get; set; }
        public byte AiControlByte { get; set; }
        public event EventHandler OnCameraSupportsAiControlChanged;
        public event EventHandler OnRotationAngleReached;
        public event EventHandler OnRotationAngleTimeout;
        public event EventHandler OnPanAngleReached;
        public event EventHandler OnPanAngleTimeout;
        public event IntDataChangedEventHandler OnCameraMovementStatusChanged;
        public event EventHandler On360RotateFinished;
        public bool IsConnected { get; set; }
        private bool m_IsRaftConnected; public bool IsRaftConnected { get => m_IsRaftConnected; set { if (Dev.Set(ref m_IsRaftConnected, value)) { OnIsRaftConnectedChanged?.Invoke(this, value); } } }
        public event EventHandler<bool> OnIsRaftConnectedChanged;
    }
}
