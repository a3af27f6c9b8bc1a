// Stands in for the joystick control and manager of the driver layer (see Joystick.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Hardware.Interface.Bob.JoystickController;
    using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

    public partial class Joystick : IJoystickCtrl, IJoystickManager
    {
        public IJoystickReader JoystickReaderCamera { get; set; }
        public IJoystickReader JoystickReaderKra { get; set; }
        public IJoystickReader JoystickReaderGamepad { get; set; }
        public IList<IJoystickDeviceInstance> DeviceList { get; set; } = new List<IJoystickDeviceInstance>();
        public void Initialize() { }
        public void UpdateJoystickStrategiesForCurrentJoysticks() { }
        public void ChangeJoystickStrategy() { }
        public void ChangeJoystickStrategyGamepad() { }
        public bool IsAlternateNanoGatorJoystickControl() => default;
        public void SaveParameterToConfigCamera() { }
        public void SaveParameterToConfigKra() { }
        public void SaveParameterToConfigGamepad() { }
        public void SetNanoGatorAlternateJoystickControl(bool aChecked) { }
        public void DeInit() { }
        public bool IsBp10 { get; set; }
        public int Bp10ButtonCount { get; set; }
        public int JoystickSensivityTractorSpeedMillingOn { get; set; }
        public int JoystickSensivityRotateMillingOn { get; set; }
        public int JoystickSensivityUpDownMillingOn { get; set; }
        public int JoystickSensivityTractorSpeedMillingOff { get; set; }
        public int JoystickSensivityRotateMillingOff { get; set; }
        public int JoystickSensivityUpDownMillingOff { get; set; }
        public bool CameraJoystickUpDownInverted { get; set; }
        public event EventHandler<EJoystickSensivityMode> OnJoystickSenvsivityModeChanged;
        public event DelegateOnJoystickLisyModeChanged OnJoystickLisyModeChanged;
        public void LoadJoystickSensivitySettings() { }
        public void SaveJoystickSensivitySettings() { }
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Hardware.Interface.Bob.JoystickController;
    using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

    public partial class JoystickReader : IJoystickReader
    {
        public IJoystickController CurrentGameController { get; set; }
        public IList<IJoystickDeviceInstance> DeviceList { get; set; } = new List<IJoystickDeviceInstance>();
        public Guid? JoystickGuid { get; set; }
        public bool UseJoystick { get; set; }
        public bool Active { get; set; }
        private bool m_ErrorNullPositionAfterOpen; public bool ErrorNullPositionAfterOpen { get => m_ErrorNullPositionAfterOpen; set { if (Dev.Set(ref m_ErrorNullPositionAfterOpen, value)) { OnErrorNullPositionAfterOpenChanged?.Invoke(this, EventArgs.Empty); } } }
        public IJoystickStrategy JoystickStrategy { get; set; }
        public IJoystickButtonReader JoystickButtonReader { get; set; }
        public IJoystickValueReader JoystickValueReader { get; set; }
        public bool IsXBoxController { get; set; }
        public event EventHandler OnErrorNullPositionAfterOpenChanged;
        public void ReadParameterFromConfig(string aJoystickGuidSection, string aJoystickDeviceSection) { }
        public void SaveParameterToConfig(string aJoystickGuidSection, string aJoystickDeviceSection) { }
        public void Open() { }
        public void Close() { }
        public void Pause() { }
        public void Resume() { }
        public bool TryToReconnectJoystick() => default;
    }
}
