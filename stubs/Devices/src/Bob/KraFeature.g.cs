// Stands in for the crawler's tractor (KRA) and lift features of the driver layer (see KraFeature.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class KraFeature : IKraData, IKraInfo, IKraDataAngles, ILiftInfo
    {
        public bool IsValid { get; set; }
        private int m_VideoChannel; public int VideoChannel { get => m_VideoChannel; set { if (Dev.Set(ref m_VideoChannel, value)) { OnVideoChannelChanged?.Invoke(this, value); } } }
        private int m_LiftHeight; public int LiftHeight { get => m_LiftHeight; set { if (Dev.Set(ref m_LiftHeight, value)) { OnLiftHeightChanged?.Invoke(this, value); } } }
        private double m_Tilt; public double Tilt { get => m_Tilt; set { if (Dev.Set(ref m_Tilt, value)) { OnTiltChanged?.Invoke(this, value); } } }
        private double m_Temperature; public double Temperature { get => m_Temperature; set { if (Dev.Set(ref m_Temperature, value)) { OnTemperatureChanged?.Invoke(this, value); } } }
        public int MotorCurrentPercentLeft { get; set; }
        public int MotorCurrentPercentRight { get; set; }
        public int MotorVoltagePercentLeft { get; set; }
        public int MotorVoltagePercentRight { get; set; }
        public int HoldingCurrent { get; set; }
        public bool ZSW1On { get; set; }
        public bool ZSW2On { get; set; }
        public bool ZSWAvailable { get; set; }
        private bool m_ShieldError; public bool ShieldError { get => m_ShieldError; set { if (Dev.Set(ref m_ShieldError, value)) { OnShieldErrorChanged?.Invoke(this, value); } } }
        public bool CommunikationError { get; set; }
        private bool m_CommunicationErrorLift; public bool CommunicationErrorLift { get => m_CommunicationErrorLift; set { if (Dev.Set(ref m_CommunicationErrorLift, value)) { OnCommunicationErrorLiftChanged?.Invoke(this, value); } } }
        private bool m_ATCOn; public bool ATCOn { get => m_ATCOn; set { if (Dev.Set(ref m_ATCOn, value)) { OnAtcChanged?.Invoke(this, value); } } }
        private bool m_PullPowerBalanceRunning; public bool PullPowerBalanceRunning { get => m_PullPowerBalanceRunning; set { if (Dev.Set(ref m_PullPowerBalanceRunning, value)) { OnPullPowerBalanceRunningChanged?.Invoke(this, value); } } }
        private bool m_SteeringOn; public bool SteeringOn { get => m_SteeringOn; set { if (Dev.Set(ref m_SteeringOn, value)) { OnSteeringChanged?.Invoke(this, value); } } }
        private bool m_BrakeOn; public bool BrakeOn { get => m_BrakeOn; set { if (Dev.Set(ref m_BrakeOn, value)) { OnBrakeChanged?.Invoke(this, value); } } }
        private bool m_TractorExtensionOn; public bool TractorExtensionOn { get => m_TractorExtensionOn; set { if (Dev.Set(ref m_TractorExtensionOn, value)) { TractorExtensionChanged?.Invoke(this, value); } } }
        private bool m_LisyDown; public bool LisyDown { get => m_LisyDown; set { if (Dev.Set(ref m_LisyDown, value)) { OnLisyDownChanged?.Invoke(this, value); } } }
        public bool LisyShieldError { get; set; }
        private bool m_RearCameraOn; public bool RearCameraOn { get => m_RearCameraOn; set { if (Dev.Set(ref m_RearCameraOn, value)) { RearCameraStatusChanged?.Invoke(this, value); } } }
        private bool m_LiftAvailable; public bool LiftAvailable { get => m_LiftAvailable; set { if (Dev.Set(ref m_LiftAvailable, value)) { OnLiftAvailableChanged?.Invoke(this, value); } } }
        private bool m_ActiveReverseDriveOn; public bool ActiveReverseDriveOn { get => m_ActiveReverseDriveOn; set { if (Dev.Set(ref m_ActiveReverseDriveOn, value)) { OnActiveReverseDriveChanged?.Invoke(this, value); } } }
        private int m_LisyCounter; public int LisyCounter { get => m_LisyCounter; set { if (Dev.Set(ref m_LisyCounter, value)) { OnLisyCounterChanged?.Invoke(this, value); } } }
        private bool m_TractorExtensionInvertDirectionOn; public bool TractorExtensionInvertDirectionOn { get => m_TractorExtensionInvertDirectionOn; set { if (Dev.Set(ref m_TractorExtensionInvertDirectionOn, value)) { TractorExtensionInvertDirectionChanged?.Invoke(this, value); } } }
        private bool m_LisyElectricPushActive; public bool LisyElectricPushActive { get => m_LisyElectricPushActive; set { if (Dev.Set(ref m_LisyElectricPushActive, value)) { OnLisyElectricPushActiveChanged?.Invoke(this, value); } } }
        private bool m_BrakeLevel2On; public bool BrakeLevel2On { get => m_BrakeLevel2On; set { if (Dev.Set(ref m_BrakeLevel2On, value)) { OnBrakeLevel2Changed?.Invoke(this, value); } } }
        private bool m_ForceLateralGuideDown; public bool ForceLateralGuideDown { get => m_ForceLateralGuideDown; set { if (Dev.Set(ref m_ForceLateralGuideDown, value)) { OnForceLateralGuideDownChanged?.Invoke(this, value); } } }
        private int m_RollAngle; public int RollAngle { get => m_RollAngle; set { if (Dev.Set(ref m_RollAngle, value)) { OnRollAngleChanged?.Invoke(this, value); } } }
        private EMotorDriveDirection m_MotorDriveDirection; public EMotorDriveDirection MotorDriveDirection { get => m_MotorDriveDirection; set { if (Dev.Set(ref m_MotorDriveDirection, value)) { OnMotorDriveDirectionChanged?.Invoke(value); } } }
        public event MotorDriveDirectionChangedEvent OnMotorDriveDirectionChanged;
        public event IntDataChangedEventHandler OnLiftHeightChanged;
        public event EventHandler OnMotorCurrentPercentChanged;
        public event EventHandler OnMotorVoltagePercentChanged;
        public event BoolDataChangedEventHandler OnLiftAvailableChanged;
        public event DoubleDataChangedEventHandler OnTemperatureChanged;
        public event DoubleDataChangedEventHandler OnTiltChanged;
        public event EventHandler OnZswStatusChanged;
        public event BoolDataChangedEventHandler OnShieldErrorChanged;
        public event BoolDataChangedEventHandler OnShieldErrorLisyChanged;
        public event BoolDataChangedEventHandler OnAtcChanged;
        public event BoolDataChangedEventHandler OnPullPowerBalanceRunningChanged;
        public event BoolDataChangedEventHandler OnSteeringChanged;
        public event BoolDataChangedEventHandler OnBrakeChanged;
        public event BoolDataChangedEventHandler OnBrakeLevel2Changed;
        public event BoolDataChangedEventHandler RearCameraStatusChanged;
        public event BoolDataChangedEventHandler TractorExtensionChanged;
        public event BoolDataChangedEventHandler TractorExtensionInvertDirectionChanged;
        public event BoolDataChangedEventHandler OnCommunicationErrorChanged;
        public event BoolDataChangedEventHandler OnCommunicationErrorLiftChanged;
        public event BoolDataChangedEventHandler OnCommunicationErrorLisyChanged;
        public event IntDataChangedEventHandler OnLisyCounterChanged;
        public event BoolDataChangedEventHandler OnLisyDownChanged;
        public event BoolDataChangedEventHandler OnActiveReverseDriveChanged;
        public event IntDataChangedEventHandler OnVideoChannelChanged;
        public event BoolDataChangedEventHandler OnLisyElectricPushActiveChanged;
        public event EventHandler<bool> OnForceLateralGuideDownChanged;
        public event EventHandler<int> OnRollAngleChanged;
        public void SetLisyRotPanPushSpeed(int aPanValue, int aRotValue, int aPushSpeed) { }
        public void CheckReceivedDataKra(IList<byte> aData) { }
        private bool m_InfoReady; public bool InfoReady { get => m_InfoReady; set { if (Dev.Set(ref m_InfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnInfoReady;
        public void ResetHardwareInfo() { }
        public void ResetSubscriptions() { }
        public int GetRequiredHardwareVersion() => default;
        public bool SteeringAvailable { get; set; }
        public int CountVideoChannel { get; set; }
        public bool PullPowerBalanceAvailable { get; set; }
        public int PullPowerLeft15Volt { get; set; }
        public int PullPowerRight15Volt { get; set; }
        public int PullPowerLeft45Volt { get; set; }
        public int PullPowerRight45Volt { get; set; }
        public bool IsRollAngleAvailable { get; set; }
        private bool m_IsRearCameraAvailableAtSecondVideoChannel; public bool IsRearCameraAvailableAtSecondVideoChannel { get => m_IsRearCameraAvailableAtSecondVideoChannel; set { if (Dev.Set(ref m_IsRearCameraAvailableAtSecondVideoChannel, value)) { OnIsRearCameraAvailableAtSecondVideoChannelChanged?.Invoke(value); } } }
        public bool IsRearCameraExpectedOnSecondVideoChannel { get; set; }
        public bool IsFrontCameraConnected { get; set; }
        private ECutterModule m_CutterModule; public ECutterModule CutterModule { get => m_CutterModule; set { if (Dev.Set(ref m_CutterModule, value)) { OnCutterModuleChanged?.Invoke(value); } } }
        public event EventHandler OnKraInfoPullPowerValuesReceived;
        public event AvailabilityChangedEvent OnIsRearCameraAvailableAtSecondVideoChannelChanged;
        public event ECutterModuleEvent OnCutterModuleChanged;
        public void UpdateKraInfo() { }
        public void CheckReceivedData(IList<byte> aReceivedData) { }
        public int HardwareMajorRevision { get; set; }
        public int HardwareMinorRevision { get; set; }
        public int Date { get; set; }
        public int Revision { get; set; }
        public int VersionInfo { get; set; }
        private ETractorDevices m_TractorDevice; public ETractorDevices TractorDevice { get => m_TractorDevice; set { if (Dev.Set(ref m_TractorDevice, value)) { OnTractorDeviceChanged?.Invoke(this, EventArgs.Empty); } } }
        public int OperationTime { get; set; }
        public event EventHandler OnTractorDeviceChanged;
        public int RollAngleAverage { get; set; }
        public int RollAngleAverageCalcTime { get; set; }
        public int PitchAngle { get; set; }
        public event IntDataChangedEventHandler OnKraRollAngleChanged;
        public int MaximumHeight { get; set; }
        public ELiftDevices LiftDevice { get; set; }
    }
}
