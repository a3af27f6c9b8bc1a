// Stands in for the crawler's camera-head features of the driver layer (camera info, lighting groups,
// moves to an angle, the camera adapter): it answers from its own state and from the crawler's head. The camera sits
// on the tractor: its adapter is not in use (IsConnected stays false unless set). It is an AI
// camera: its AI unit (AiCameraServer) serves on the address and port of the program's AutoCam settings.
using System;
using MIRAVEL.AiCamera.Stub;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Hardware.Interface.Bob;
using AutoCamKeys = MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Application.Network.GRPC.AutoCamInspection;

namespace MIRAVEL.Devices.Stub
{
    public partial class CameraFeature
    {
        private readonly BobMachine m_Machine;

        public CameraFeature(BobMachine aMachine)
        {
            m_Machine = aMachine;
            InfoReady = true; HDCamera = true; NumLaser = 3; SerialNumber = 4711;
            LaserConstant1 = LaserConstant2 = LaserConstant3 = 100; AutofocusAvailable = true; ZoomAvailable = true; OnePushDefaultAvailable = true;
            Lighting01Available = Lighting02Available = true; Lighting01 = Lighting02 = true;
            CameraDevice = aMachine.CameraDevice;
        }

        /// <summary>The camera's AI unit.</summary>
        public AiCameraServer Ai { get; } = new AiCameraServer();

        /// <summary>
        /// AI control is supported: the AI unit serves from the first time the program asks (the settings it serves on
        /// are read after the devices are made).
        /// </summary>
        public bool CameraSupportsAiControl
        {
            get
            {
                IConfigurationManager settings = ConfigurationManager.Instance;
                Ai.Start(settings.GetValue(AutoCamKeys.ServerAddressAi).ToString(), (int)settings.GetValue(AutoCamKeys.PortAi));
                return true;
            }
        }

        public double? CurrentRotationAngle => m_Machine.RotationAngle;

        public double? CurrentPanAngle => m_Machine.PanAngle;

        public void SetLighting(bool aLight01, bool aLight02, bool aLight03, bool aLight04, bool aLight05)
        {
            Lighting01 = aLight01; Lighting02 = aLight02; Lighting03 = aLight03; Lighting04 = aLight04; Lighting05 = aLight05;
            OnLightingStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SetPolarisMode(bool aIsUpDownMode) => IsPolarisUpDownMode = aIsUpDownMode;

        public void SetAutomaticLedGroupControlOn(bool aOn) => IsAutomaticLedGroupControlOn = aOn;

        public void SetImageStabiliserOn(bool aIsOn) => IsImageStabiliserOn = aIsOn;

        public bool MoveToAbsoluteRotationAngle(double aRotationAngle)
        {
            m_Machine.MoveCamera(aRotationAngle, m_Machine.PanAngle);
            OnRotationAngleReached?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool MoveToRelativeRotationAngle(double aRelativeAngle) => MoveToAbsoluteRotationAngle(m_Machine.RotationAngle + aRelativeAngle);

        public bool MoveToAbsolutePanAngle(double aPanAngle)
        {
            m_Machine.MoveCamera(m_Machine.RotationAngle, aPanAngle);
            OnPanAngleReached?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool MoveToRelativePanAngle(double aRelativAngle) => MoveToAbsolutePanAngle(m_Machine.PanAngle + aRelativAngle);
    }
}
