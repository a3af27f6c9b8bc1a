// Stands in for the crawler of the driver layer (IBp100: a BP2 control unit with KRA tractor, camera head,
// lift, winch and two-laser unit). No crawler is connected: it answers from its own state, and a command changes
// the state it names and raises the matching change event. Its features answer GetImplemented<T>()/Implements<T>().
// Its firmware keeps the ex-protection password as an MD5 hash (the initial one from StandInSettings).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Devices.Stub
{
    public partial class BobMachine
    {
        private readonly List<object> m_Features = new List<object>();
        private int m_CameraLight;

        public BobMachine()
        {
            DeviceName = BobDriver.DEVICE_NAME; PORT = "COM1"; Active = true; IsValid = true; DeviceStatus = EDeviceStatus.Online;
            ConstructionIdentifier = EConstructionIdentifier.BP100; CameraDevice = StandInSettings.CameraDevice; HD_Video = true;
            HardwareInfoReady = true; AnglesValid = true; CameraControlAvailable = true; CameraMoveAvailable = true; DefaultHeadPositionsPossible = true;
            UPCAvailable = true; CameraLightAvailable = true; LaserAvailable = true; LaserConstantsValid = true;
            LaserConstant1 = 100; LaserConstant2 = 100; LaserConstant3 = 100; FocusAvailable = true; ZoomAvailable = true;
            ShutterAvailable = true; TemperatureAvailable = true; Temperature = 24; OnePushDefaultAvailable = true; EFlipAvailable = true;
            m_CameraLight = CameraLightGivenValue = 50; ScreenBrightness = 50; Date = Time = DateTime.Now; LCUnit = ELCUnit.Meter;
            // ex protection on, guarded by the MD5 hash of the initial password (the firmware that keeps a hash)
            EexStatus = true;
            HashValue = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(StandInSettings.ExProtectionPassword));
            HashValueAvailable = true;
            Kra = new KraFeature(this);
            Camera = new CameraFeature(this);
            Winch = new WinchFeature(this);
            TwoLaser = new TwoLaserFeature(this);
            m_Features.AddRange(new object[] { Kra, Camera, Winch, new CameraCleaningFeature(), new ExtensionKitFeature(), new LisyFeature(), new PowerSupplyFeature(), new PressureFeature(), TwoLaser });
            WinchManager = Winch;
            CameraManager = new CameraManager(this);
            CutterManager = new CutterManager();
            Bp2AutomaticLiftCtrl = new AutomaticLiftCtrl();
            BopInspectionVideoSignalMonitor = new InspectionVideoSignalMonitor();
        }

        public KraFeature Kra { get; }
        public CameraFeature Camera { get; }
        public WinchFeature Winch { get; }
        public TwoLaserFeature TwoLaser { get; }

        private double m_LC1;

        /// <summary>The first length counter (metres); LC1Changed reports a change to the system-data hub.</summary>
        public double LC1
        {
            get => m_LC1;
            set { if (Dev.Set(ref m_LC1, value)) LC1Changed?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler LC1Changed;

        private int m_Speed;

        /// <summary>The crawler's speed (set by the tractor's drive); SpeedChanged reports a change to the system-data hub.</summary>
        public int Speed
        {
            get => m_Speed;
            set { if (Dev.Set(ref m_Speed, value)) SpeedChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler SpeedChanged;

        /// <summary>
        /// The commands that name a state of the crawler change it: the video source the Lisy winch passes on (the
        /// tractor's signal shows the rear camera while that is on, else the observer camera), the ex protection.
        /// </summary>
        public void EnqueueExecuteCommon(EExecuteCommonCommand aExecuteCommonCommand)
        {
            if (aExecuteCommonCommand == EExecuteCommonCommand.LisySwitchToLateralCamera)
            {
                ((InspectionVideoSignalMonitor)BopInspectionVideoSignalMonitor).InspectionVideoSource = EVideoSource.InspectionCamera;
            }
            else if (aExecuteCommonCommand == EExecuteCommonCommand.LisySwitchToObserverCamera)
            {
                ((InspectionVideoSignalMonitor)BopInspectionVideoSignalMonitor).InspectionVideoSource = CameraManager.IsRearCameraActive ? EVideoSource.RearCamera : EVideoSource.ObserverCamera;
            }
            else if (aExecuteCommonCommand == EExecuteCommonCommand.DeactivateExProtect || aExecuteCommonCommand == EExecuteCommonCommand.ExProtectionOff)
            {
                EexStatus = false;
            }
        }

        /// <summary>The hash value read answers with the hash the crawler keeps; other reads have nothing here to answer.</summary>
        public void EnqueueReadDataCommon(EReadDataCommonCommand aReadDataCommonCommand)
        {
            if (aReadDataCommonCommand == EReadDataCommonCommand.HashValue) OnReceivedHashValue?.Invoke(this, EventArgs.Empty);
        }

        public bool Implements<T>() => m_Features.OfType<T>().Any();

        public T GetImplemented<T>() => m_Features.OfType<T>().FirstOrDefault();

        /// <summary>The lighting level; the given value follows it.</summary>
        public int CameraLight
        {
            get => m_CameraLight;
            set
            {
                CameraLightGivenValue = value;
                if (Dev.Set(ref m_CameraLight, value)) OnCameraLightChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The head turns at once: rotation and pan are set, then the position is reported reached.</summary>
        public void MoveCamera(double aRotAngle, double aPanAngle)
        {
            RotationAngle = (int)Math.Round(aRotAngle);
            PanAngle = (int)Math.Round(aPanAngle);
            OnCameraPositionReached?.Invoke(this, new CamMotionEventArgs(true, RotationAngle, PanAngle));
        }

        public void SetHeadPosition(EDefaultHeadPositions aDefaultHeadPosition)
        {
            switch (aDefaultHeadPosition)
            {
                case EDefaultHeadPositions.Right90: case EDefaultHeadPositions.RIGHT_SIDE: case EDefaultHeadPositions.hp90: MoveCamera(90, 90); break;
                case EDefaultHeadPositions.Left90: case EDefaultHeadPositions.LEFT_SIDE: case EDefaultHeadPositions.hp270: MoveCamera(270, 90); break;
                case EDefaultHeadPositions.Bottom90: case EDefaultHeadPositions.BOTTOM_SIDE: case EDefaultHeadPositions.hp180: MoveCamera(180, 90); break;
                default: MoveCamera(0, 90); break;
            }
        }

        public void SetUprightPicture() => MoveCamera(0, PanAngle);

        public void OnePushDefault()
        {
            CameraLight = 50;
            MoveCamera(0, 0);
        }

        public void SetAutoFocusAutomatic(bool aAutoFocusAutomatic) => AutoFocusAutomatic = aAutoFocusAutomatic;

        public ECameraDevices GetInspectionCamera() => CameraDevice;

        /// <summary>Camera moves are dismissed while the location sender is on (no message is shown here).</summary>
        public bool IgnoreCameraMovesWhileLocationSenderIsOn(string aMessageText, string aMessageCaption) => LocationSender;

        public void SetHashValue(byte[] aData)
        {
            HashValue = aData;
            HashValueAvailable = aData != null;
            OnReceivedHashValue?.Invoke(this, EventArgs.Empty);
        }
    }
}
