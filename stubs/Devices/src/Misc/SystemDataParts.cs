// Stands in for the parts of the system-data hub of the driver layer (tractor, IMU/tilt, cutter, camera
// info, winch, lateral winch data and the cruise control): each answers from the stand-in crawler's
// features and reports their changes.
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public partial class SystemKraData
    {
        private readonly KraFeature m_Kra;
        private int m_HoldingCurrent;

        public SystemKraData(KraFeature aKra)
        {
            m_Kra = aKra;
            void Raise(ESystemData aData) => OnSystemKraDataChanged?.Invoke(this, aData);
            aKra.OnLiftHeightChanged += (s, v) => Raise(ESystemData.LiftHeight);
            aKra.OnLiftAvailableChanged += (s, v) => Raise(ESystemData.LiftAvailable);
            aKra.OnBrakeChanged += (s, v) => Raise(ESystemData.BrakeOnTraktor);
            aKra.OnBrakeLevel2Changed += (s, v) => Raise(ESystemData.BrakeLevel2On);
            aKra.OnAtcChanged += (s, v) => Raise(ESystemData.ATCTraktor);
            aKra.OnSteeringChanged += (s, v) => Raise(ESystemData.SteeringOnTraktor);
            aKra.TractorExtensionChanged += (s, v) => Raise(ESystemData.TraktorExtentionOn);
            aKra.OnActiveReverseDriveChanged += (s, v) => Raise(ESystemData.ActiveReverseDriveTractor);
            aKra.OnMotorVoltagePercentChanged += (s, e) => Raise(ESystemData.MotorVoltagePercentTraktor);
            aKra.OnRollAngleChanged += (s, v) => Raise(ESystemData.KraRollAngle);
        }

        public IKraData KraData => m_Kra;
        public int LiftHeight => m_Kra.LiftHeight;
        public bool LiftAvailable => m_Kra.LiftAvailable;
        public bool TraktorExtentionOn => m_Kra.TractorExtensionOn;
        public bool ATCOn => m_Kra.ATCOn;
        public bool BrakeOn => m_Kra.BrakeOn;
        public bool BrakeLevel2On => m_Kra.BrakeLevel2On;
        public bool SteeringOn => m_Kra.SteeringOn;
        public bool ActiveReverseDriveOn => m_Kra.ActiveReverseDriveOn;

        /// <summary>The tractor's holding current: set on the tractor while holding is on.</summary>
        public int HoldingCurrent
        {
            get => m_HoldingCurrent;
            set { m_HoldingCurrent = value; m_Kra.HoldingCurrent = HoldingOn ? value : 0; OnSystemKraDataChanged?.Invoke(this, ESystemData.HoldingCurrent); }
        }

        public void OnEmergencyStop(object aSender, EventArgs aEventArgs) => m_Kra.SetKraDirectionAndSpeed(0, 0);
    }

    public partial class SystemImuData
    {
        private readonly BobMachine m_Bob;

        public SystemImuData(BobMachine aBob)
        {
            m_Bob = aBob;
            TractorTiltCalibAvailable = true; ImuDataDevice = aBob;
            aBob.Kra.OnTiltChanged += (s, v) => OnSystemImuDataChanged?.Invoke(this, ESystemData.Tilt);
            aBob.OnTemperatureChanged += (s, e) => OnSystemImuDataChanged?.Invoke(this, ESystemData.Temperature);
            aBob.IMUDataChanged += (s, e) => IMUDataChanged?.Invoke(this, e);
        }

        public bool TemperatureAvailable => m_Bob.TemperatureAvailable;
        public double Temperature { get => m_Bob.Temperature; set => m_Bob.Temperature = (int)Math.Round(value); }
        public bool TiltValid => m_Bob.Kra.IsValid;
        public double DigTilt => m_Bob.Kra.Tilt;
        public MIRAVEL.Common.Interface.IMU.IRollPitchYawSample IMUData => m_Bob.IMUData;
        public bool IsIMUDataAvailable => m_Bob.IsIMUDataAvailable;
        public bool CheckTiltCalibValid() => TractorTiltCalibAvailable;

        public void ResetTilt(bool aTractor, bool aCamera) { if (aTractor) m_Bob.Kra.ResetTilt(); }
    }

    public partial class SystemCutterData
    {
        private readonly CutterManager m_Cutter;

        public SystemCutterData(CutterManager aCutter) { m_Cutter = aCutter; }

        public int CutterMotorRotation => m_Cutter.CutterMotorRotationFrequency;
        public bool CutterMotorIsActive => m_Cutter.IsCutterActive;
        public bool CutterMotorIsRotating => m_Cutter.IsCutterActive && m_Cutter.CutterMotorRotationFrequency > 0;
    }

    public partial class SystemCameraInfoData
    {
        private readonly BobMachine m_Bob;

        public SystemCameraInfoData(BobMachine aBob)
        {
            m_Bob = aBob;
            aBob.OnCameraDeviceChanged += (s, e) => OnSystemCameraInfoDataChanged?.Invoke(this, ESystemData.CameraDevice);
            aBob.OnLaserConstantReceived += (s, e) => OnSystemCameraInfoDataChanged?.Invoke(this, ESystemData.LaserConstant);
        }

        public int LaserConstant1 => m_Bob.LaserConstant1;
        public int LaserConstant2 => m_Bob.LaserConstant2;
        public int LaserConstant3 => m_Bob.LaserConstant3;
        public int NumLaser => m_Bob.Camera.NumLaser;
        public ECameraDevices CameraDevice => m_Bob.CameraDevice;
        public bool IsValid => m_Bob.LaserConstantsValid;
    }

    public partial class SystemWinchData
    {
        private readonly WinchFeature m_Winch;

        public SystemWinchData(WinchFeature aWinch)
        {
            m_Winch = aWinch;
            aWinch.OnWinchExternallyControlledChanged += (s, v) => OnIsWinchExternallyControlledChanged?.Invoke(this, v);
        }

        public bool WinchOn { get => m_Winch.WinchOn; set => m_Winch.WinchOn = value; }
        public bool CouplingOn { get => m_Winch.IsCouplingOn; set => m_Winch.IsCouplingOn = value; }
        public bool IsValid => m_Winch.InfoReady;
        public bool IsWinchExternallyControlled => m_Winch.IsWinchExternallyControlled;
        public void RequestInternalWinchControl() => m_Winch.RequestInternalWinchControl();
    }

    public partial class SystemLateralWinchData { }

    /// <summary>The cruise control: while on, the tractor drives straight at the given speed.</summary>
    public partial class Tempomat
    {
        private readonly BobMachine m_Bob;
        private bool m_TempomatOn, m_AutoSwitchOffTractor, m_AutoSwitchOffLisy;

        public Tempomat(BobMachine aBob) { m_Bob = aBob; BopDevice = aBob; IsAvailable = true; TempomatValue = 20; TempomatState = ETempomatState.Stop; }

        public IBP2Base BopDevice { get; set; }

        public bool TempomatOn => m_TempomatOn;

        // Switching the automatic stop on reverse drive on or off is reported back, as the firmware does.
        public bool AutoSwitchOffTractor { get => m_AutoSwitchOffTractor; set { if (Dev.Set(ref m_AutoSwitchOffTractor, value)) OnIsAutoSwitchOffActiveTractorChanged?.Invoke(value); } }
        public bool AutoSwitchOffLisy { get => m_AutoSwitchOffLisy; set { if (Dev.Set(ref m_AutoSwitchOffLisy, value)) OnIsAutoSwitchOffActiveLisyChanged?.Invoke(value); } }

        public void SetTempomat(bool aOn, int aTempomatValue, IWin32Window aOwner)
        {
            TempomatValue = aTempomatValue;
            SetTempomat(aOn, aOwner);
        }

        public void SetTempomat(bool aOn, IWin32Window aOwner)
        {
            int speed = aOn ? TempomatValue : 0;
            m_Bob.Kra.SetKraDirectionAndSpeed(speed, speed);
            TempomatState = !aOn ? ETempomatState.Stop : speed < 0 ? ETempomatState.Backwards : ETempomatState.Forwards;
            if (Dev.Set(ref m_TempomatOn, aOn)) OnIsActiveChanged?.Invoke(aOn);
        }
    }
}
