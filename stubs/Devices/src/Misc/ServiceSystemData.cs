// Stands in for the system-data hub of the driver layer ("ServiceSystemData", IServiceSystemData): it is
// fed from the stand-in devices (crawler, overlay unit, video switch, DIO24 board), answers from their
// state and reports their changes as system-data changes. Its crawler and overlay models come from the
// program's ServiceHardware base (set from "BobDriver" and "EdeDriver" on Initialize).
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Devices.Stub
{
    public partial class ServiceSystemData : ServiceHardware
    {
        private readonly BobMachine m_Bob;
        private readonly EdeMachine m_Ede;
        private readonly VideoSwitch m_Switch;
        private readonly Dio24 m_Dio;
        private bool m_LISYMode;
        private double m_Distance;

        public ServiceSystemData(BobMachine aBob, EdeMachine aEde, VideoSwitch aSwitch, Dio24 aDio)
        {
            m_Bob = aBob; m_Ede = aEde; m_Switch = aSwitch; m_Dio = aDio;
            ConstructionType = EConstructionType.Vehicle; SystemDataAvailable = SystemKraDataAvailable = LengthCounterAvailable = AngleDataAvailable = true;
            TractorCanHaveLift = TractorTiltCalibAvailable = LisyInfoReady = true; TextSystemData = "";
            ServiceSystemKraData = new SystemKraData(aBob.Kra);
            ServiceSystemImuData = new SystemImuData(aBob);
            MillingData = new SystemCutterData((CutterManager)aBob.CutterManager);
            CameraInfoData = new SystemCameraInfoData(aBob);
            ServiceSystemWinchData = new SystemWinchData(aBob.Winch);
            ServiceSystemLateralWinchData = new SystemLateralWinchData();
            Tempomat = new Tempomat(aBob);
            PanoramoWinch = new PanoramoWinch();
            void On(ESystemData aData) => OnSystemDataChanged?.Invoke(this, aData);
            aBob.OnRotationAngleChanged += (s, e) => On(ESystemData.RotAngle);
            aBob.OnPanAngleChanged += (s, e) => On(ESystemData.PanAngle);
            aBob.OnTemperatureChanged += (s, e) => On(ESystemData.Temperature);
            aBob.OnDateChanged += (s, e) => On(ESystemData.Date);
            aBob.OnTimeChanged += (s, e) => On(ESystemData.Time);
            aBob.OnPhotoCounterChanged += (s, e) => On(ESystemData.PhotoCounter);
            aBob.OnCameraDeviceChanged += (s, e) => On(ESystemData.CameraDevice);
            aBob.OnLaserConstantReceived += (s, e) => On(ESystemData.LaserConstant);
            aBob.OnEexStatusChanged += (s, e) => On(ESystemData.ExProtection);
            aBob.OnEexProtectionFired += (s, e) => On(ESystemData.EexProtectionFired);
            aBob.LC1Changed += (s, e) => On(ESystemData.LC1);
            aBob.SpeedChanged += (s, e) => On(ESystemData.Speed);
            aBob.OnDeviceStatusChanged += (s, e) => OnStatusChanged?.Invoke(this, EventArgs.Empty);
            aBob.Kra.OnTiltChanged += (s, v) => On(ESystemData.Tilt);
            aBob.Kra.OnLiftHeightChanged += (s, v) => On(ESystemData.LiftHeight);
            aBob.Kra.OnLiftAvailableChanged += (s, v) => On(ESystemData.LiftAvailable);
            aBob.Kra.OnTractorDeviceChanged += (s, e) => On(ESystemData.TractorDevice);
            ServiceSystemKraData.OnSystemKraDataChanged += (s, d) => OnSystemKraDataChanged?.Invoke(this, d);
            aDio.OnStatusChanged += (s, e) => OnStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        #region Devices
        public IBop BopDevice => m_Bob;
        public IHardwareDeviceBase EdeDevice => m_Ede;
        public IVideoSwitch VideoSwitch => m_Switch;
        public IDIO24 LisyBoard => m_Dio;
        public bool LisyBoardAvailable => m_Dio.BoardAvailable;
        public EConstructionIdentifier ConstructionIdentifier => m_Bob.ConstructionIdentifier;
        public ETractorDevices TractorDevice => m_Bob.Kra.TractorDevice;
        public ELiftDevices LiftDevice => m_Bob.Kra.LiftDevice;
        public ECameraDevices RearCameraDevice => m_Bob.RearCameraDevice;
        public bool IsHardwareInfoReady() => m_Bob.HardwareInfoReady;

        public override void Initializing()
        {
            OnStatusChanged?.Invoke(this, EventArgs.Empty);
            OnHardwareInfoReady?.Invoke();
        }

        /// <summary>No window to synchronize with: the stand-in devices report on the thread they run on.</summary>
        public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject => null;

        public override void OnDeviceChanged() => OnStatusChanged?.Invoke(this, EventArgs.Empty);
        #endregion

        #region Angles
        public bool AnglesValid => m_Bob.AnglesValid;
        public double? RotOriginalAngle => AnglesValid ? m_Bob.RotationAngle : (double?)null;
        public double? RotDirectionAngle => RotOriginalAngle;
        public double? PanOriginalAngle => AnglesValid ? m_Bob.PanAngle : (double?)null;
        public double? PanDirectionAngle => PanOriginalAngle;

        /// <summary>The rotation as a clock position: 0° is 12 o'clock, every 30° one hour on.</summary>
        public int ViewDirectionClock
        {
            get
            {
                int hour = (int)Math.Round((((m_Bob.RotationAngle % 360) + 360) % 360) / 30.0) % 12;
                return hour == 0 ? 12 : hour;
            }
        }
        #endregion

        #region Length counter, date, counters
        public double LC1
        {
            get => m_Bob.LC1;
            set { LastLC1 = m_Bob.LC1; m_Bob.LC1 = value; }
        }

        public double LC2
        {
            get => m_Bob.LC2;
            set { if (m_Bob.LC2 == value) return; LastLC2 = m_Bob.LC2; m_Bob.LC2 = value; OnSystemDataChanged?.Invoke(this, ESystemData.LC2); }
        }

        public double LC1rounded => Math.Round(LC1, LengthCounterHighAccuracy ? 2 : 1);
        public double LC2rounded => Math.Round(LC2, LengthCounterHighAccuracy ? 2 : 1);
        public ELCUnit LCUnit => m_Bob.LCUnit;
        public int Speed => m_Bob.Speed;

        public void SetLCUnit(ELCUnit aLCUnit)
        {
            m_Bob.LCUnit = aLCUnit;
            OnSystemDataChanged?.Invoke(this, ESystemData.LCUnit);
        }

        public void ChangeLC1Value(double aLC1) => LC1 = aLC1;

        public double Distance
        {
            get => m_Distance;
            set { if (Dev.Set(ref m_Distance, value)) OnSystemDataChanged?.Invoke(this, ESystemData.Distance); }
        }

        public bool ResetDistance(double aResetDistance)
        {
            Distance = aResetDistance;
            return true;
        }

        public void ResetTotalLengthLC1()
        {
            TotalLengthLC1 = 0;
            OnSystemDataChanged?.Invoke(this, ESystemData.TotalLengthLC1);
        }

        public DateTime Date { get => m_Bob.Date; set => m_Bob.Date = value; }
        public DateTime Time { get => m_Bob.Time; set => m_Bob.Time = value; }
        public int PhotoCounter { get => m_Bob.PhotoCounter; set => m_Bob.PhotoCounter = value; }

        public int VideoCounter
        {
            get => m_Bob.VideoCounter;
            set { if (m_Bob.VideoCounter == value) return; m_Bob.VideoCounter = value; OnSystemDataChanged?.Invoke(this, ESystemData.VideoCounter); }
        }

        public string VideoCounterText => VideoCounter.ToString("0000");
        #endregion

        #region Tilt, temperature, lift, lasers, cameras
        public bool TiltValid => m_Bob.Kra.IsValid;
        public double DigTilt => m_Bob.Kra.Tilt;
        public bool TemperatureAvailable => m_Bob.TemperatureAvailable;
        public double Temperature => m_Bob.Temperature;

        public void ResetTilt(bool aTractor, bool aCamera) => ServiceSystemImuData.ResetTilt(aTractor, aCamera);

        public bool LiftHeightValid => m_Bob.Kra.LiftAvailable;
        public int LiftHeight => m_Bob.Kra.LiftHeight;
        public bool LaserConstantsValid => m_Bob.LaserConstantsValid;
        public int? LaserConstant1 => LaserConstantsValid ? m_Bob.LaserConstant1 : (int?)null;
        public int? LaserConstant2 => LaserConstantsValid ? m_Bob.LaserConstant2 : (int?)null;
        public int? LaserConstant3 => LaserConstantsValid ? m_Bob.LaserConstant3 : (int?)null;
        public ECameraDevices CameraDevice => m_Bob.CameraDevice;
        public bool IsCameraDeviceHd => m_Bob.HD_Video;
        public ECameraDevices LateralCameraDevice { get => m_Bob.LateralCameraDevice; set => m_Bob.LateralCameraDevice = value; }

        /// <summary>The lateral camera in Lisy mode, else the inspection camera.</summary>
        public ECameraDevices CurrentCameraDevice => LISYMode ? LateralCameraDevice : CameraDevice;

        public bool EexProtection => m_Bob.EexStatus;
        public bool EexProtectionFired => m_Bob.EexProtectionFired;

        public void ConfirmEexMessage(IWin32Window aOwner)
        {
            EexWindowMessageIsShown = false;
            OnSystemDataChanged?.Invoke(this, ESystemData.EexWindowMessageIsShown);
        }
        #endregion

        #region Modes
        public EEde7DataMode DataMode { get => m_Ede.DataMode; set => m_Ede.DataMode = value; }

        public bool LISYMode
        {
            get => m_LISYMode;
            set { if (Dev.Set(ref m_LISYMode, value)) OnSystemDataChanged?.Invoke(this, ESystemData.LISYMode); }
        }

        public void FireEventOnSystemNotificationWarningOrErrorInStatusControl() => OnSystemNotificationWarningOrErrorInStatusControl?.Invoke(this, EventArgs.Empty);
        #endregion
    }
}
