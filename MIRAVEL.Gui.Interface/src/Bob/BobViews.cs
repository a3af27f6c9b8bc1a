using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Service.Interface.GrpcAutoCam;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Base of every crawler view: a device view (enabled, visible, update bracket, handle and
    /// UI thread).
    /// </summary>
    public interface IViBobBase : IViDeviceBase
    {
    }

    /// <summary>
    /// Main crawler panel.
    /// </summary>
    public interface IViBob : IViBobBase
    {
        IViBobCameraPanel CameraControlPanel { set; }
        IViBobInspectionCameraPanel InspectionCameraView { get; }
        IViBobCameraCleaning CameraCleaningView { get; }
        IViBobCameraLaser CameraLaserView { get; }
        IViBobCameraTiltModus CameraTiltModusView { get; }
        IViBobCutter CutterView { get; }
        IViBobJoystickSensivity JoystickSensivityView { get; }
        IViAudioVoIp VoIpView { get; }

        int AccuCharge { set; }
        bool AccuVisible { set; }
        bool AccuEmergency { set; }
        EAccuStateIcon AccuStateIcon { set; }
        bool AccuMiniLite2Visible { set; }
        bool AccuEmergencyMiniLite2 { set; }
        EAccuMiniLiteStateIcon AccuMiniLite2StateIcon { set; }
        bool AccuInfoUsedChanges { get; set; }

        bool ButtonHardwareConfigVisible { set; }
        bool CameraCtrlConfigVisible { set; }
        bool Centered { set; }
        bool EexProtection { set; }
        bool EexVisible { set; }
        bool ExtentionKit { set; }
        bool IsCameraLightControlCompletelyVisible { set; }
        bool IsJoystickSensivityModeManual { set; }
        bool JoystickFunctionSensivityVisible { set; }
        bool SnakeModeActive { set; }
        bool SnakeModeVisible { set; }
        bool TemperatureVisible { set; }
        bool TwoEyesVideoModusEnabled { set; }
        bool TwoEyesVideoModusVisible { set; }
        bool WaterTubeFillActive { set; }
        bool WaterTubeFillVisible { set; }
        int ScreenBrightness { set; }
        string TractorPressureCaption { set; }
        EUnitSystem UnitSystem { set; }

        INanoGatorData NanoGatorInfos { set; }
        ICutterData NanoGatorInfos2 { set; }
        ECriticalStates PressureCriticalState { set; }
        bool PressureExtendedVisible { get; set; }
        void SetExtendedPressures(IPressureData aPressureData);
        void SetExtendedPressuresVisibility(IPressureData aPressureData);
        void SetTwoEyesVideoModusButtons(ETwoEyesVideoModus aTwoEyesVideoModus, bool aVideoChanged);
        void ShowSystemErrors(ESystemErrors aErrors);
    }

    /// <summary>
    /// Part of a camera view that gets the camera view model.
    /// </summary>
    public interface IViBobCameraBase
    {
        IVmBobCamera ViewModelBobCamera { set; }
    }

    /// <summary>
    /// Camera shutter view.
    /// </summary>
    public interface IViCameraShutter : IViBobCameraBase
    {
    }

    /// <summary>
    /// Camera control view of the inspection camera.
    /// </summary>
    public interface IViBobCamera : IViBobCameraBase, IViCameraFocus, IViCameraLighting, IViPipeConnectorPan, IViBobCameraUpc
    {
        int CameraLight { set; }
        bool CameraLightVisible { set; }
        bool IsLightEnabled { set; }
        bool EFlipVisible { set; }
        bool IsEFlipEnabled { set; }
        bool ImageStabiliser { set; }
        bool ImageStabiliserVisible { set; }
        bool Is360DegTurnVisible { set; }
        bool Is360TurnActive { set; }
        bool IsAutoFocusEnabled { set; }
        bool IsFocusMinusEnabled { set; }
        bool IsFocusPlusEnabled { set; }
        bool IsSaveFocusEnabled { set; }
        bool IsPipeConnectorPanEnabled { set; }
        bool IsShutterEnabled { set; }
        bool ShutterVisible { set; }
        bool IsZoomMinusEnabled { set; }
        bool IsZoomPlusEnabled { set; }
        bool ZoomVisible { set; }
        bool OnePushDefaultVisible { set; }
        bool PolarisModeUpDown { set; }
        bool PolarisModeVisible { set; }
        void SetIconAutoFocusButton(bool aAutoFocus, bool aAutoFocusAutomatic, bool aAutoFocusAutomaticAvailable);
        void DockTemperatueWarningDialog(ICameraTemperatureInfoDialog aTemperatureEmergencyDialog);
    }

    /// <summary>
    /// Shows whether a camera is the active one.
    /// </summary>
    public interface IViBobCameraActive : IViBobBase
    {
        bool IsCameraActive { set; }
    }

    /// <summary>
    /// ATC (tractor with automatic traction control) view.
    /// </summary>
    public interface IViBobAtc : IViBobBase
    {
        IVmBobAtc ViewModelAtc { set; }
        bool AtcAvailable { set; }
        bool ATCTractor { set; }
    }

    /// <summary>
    /// View of the automatic inspection (AI) control.
    /// </summary>
    public interface IViBobAiControl : IViBobBase
    {
        IVmBobAiControl ViewModelAiControl { set; }
        bool StartStopButtonEnabled { set; }
        void SetAiStatus(EStatusAi aStatusAi);
        void SetAiControlButtonIcon(EAutoCamStatus aAiControlStatus);
        void SetAiControlPanelVisible(bool aIsCameraAiCompatible);
    }

    /// <summary>
    /// Blast winch view.
    /// </summary>
    public interface IViBobBlastWinch : IViBobBase
    {
        IVmBobBlastWinch ViewModel { set; }
        ECutterWinchOperationMode WinchMode { set; }
        string WinchName { set; }
    }

    /// <summary>
    /// Camera cleaning view: flushing, blowing and wiping.
    /// </summary>
    public interface IViBobCameraCleaning : IViBobBase
    {
        IVmBobCameraCleaning ViewModelCameraCleaning { set; }
        bool IsCameraFlushVisible { set; }
        bool IsCameraFlushAndWipeVisible { set; }
        bool IsCameraBlowAndWipeVisible { set; }
        bool IsFlushingActive { set; }
        bool IsFlushingButtonEnabled { set; }
        bool IsFlushingAndWipingActive { set; }
        bool IsFlushingAndWipingEnabled { set; }
        bool IsBlowingAndWipingActive { set; }
        bool IsBlowingAndWipingEnabled { set; }
    }

    /// <summary>
    /// Camera viewing direction view.
    /// </summary>
    public interface IViBobCameraDirection : IViBobBase
    {
        IVmBobCameraDirection ViewModelCameraDirection { set; }
        bool ViewDirectionVisible { set; }
        bool HeadPositionButtonsVisible { set; }
        bool IsDirectionControlEnabled { set; }
        void SetCamViewDirectionImage(Image aImage);
    }

    /// <summary>
    /// Camera laser view.
    /// </summary>
    public interface IViBobCameraLaser : IViBobBase
    {
        IVmBobCameraLaser ViewModelBobCameraLaser { set; }
        bool Laser { set; }
        bool LaserVisible { set; }
        bool IsLaserEnabled { set; }
    }

    /// <summary>
    /// Camera adapter view.
    /// </summary>
    public interface IViBobCameraAdapter : IViBobBase
    {
        IVmBobCameraAdapter ViewModelCameraAdapter { set; }
        bool IsRaftInUse { set; }
    }

    /// <summary>
    /// Automatic coupling view.
    /// </summary>
    public interface IViBobAutoCoupling
    {
    }

    /// <summary>
    /// Camera panel of the front camera.
    /// </summary>
    public interface IViBobFrontCameraPanel : IViBobCameraPanel, IViBobFrontCamera
    {
    }

    /// <summary>
    /// Camera panel of the rear camera.
    /// </summary>
    public interface IViBobRearCameraPanel : IViBobCameraPanel, IViBobRearCamera
    {
    }

    /// <summary>
    /// Voice connection (VoIP) view.
    /// </summary>
    public interface IViAudioVoIp : IViBobBase
    {
        IVmAudioVoIp ViewModelAudioVoIp { set; }
        bool IsAudioVoIpVisible { set; }
        EVoIpStatus AudioVoIpStatus { set; }
    }

    /// <summary>
    /// Voice connection of the crawler.
    /// </summary>
    public interface IVmBobAudioVoIp : IVmBobBase, IVmAudioVoIp
    {
    }

    /// <summary>
    /// Voice connection of the BP35.
    /// </summary>
    public interface IVmBp35AudioVoIp : IVmAudioVoIp
    {
    }

    /// <summary>
    /// Dialog that warns about the camera temperature.
    /// </summary>
    public interface ICameraTemperatureInfoDialog
    {
        event CancelEventHandler Closing;
        int Height { get; }
        Point Location { set; }
        bool TopMost { set; }
        void SetTemperature(int aTemperature);
        void Show();
        void Close();
    }

    /// <summary>
    /// Creates the touch panel form on its own thread and shows it on the chosen monitor.
    /// </summary>
    public interface IBpControlFormCreator
    {
        void Initialize(int aMonitorCount = 0);
        int Monitor { get; set; }
        int MonitorCount { get; }
        bool Wanted { get; set; }
        bool IsVisible { get; }
        ETouchPanelControlsArrangement CameraAndWinchControlsArrangement { get; set; }
        void CreateAndShowTheFormInThread();
        void CloseForm();
    }

    /// <summary>
    /// The tractor extension in use and the ones that can be used.
    /// </summary>
    public interface IBobTractorExtension
    {
        event TractorExtensionChanged OnTractorExtensionChanged;
        event AvailableTractorExtensionChanged OnAvailableTractorExtensionChanged;
        ETractorExtension TractorExtension { get; set; }
        System.Collections.Generic.IList<ETractorExtension> AvailableExtensions { get; }
    }

    /// <summary>
    /// Checks the joystick calibration.
    /// </summary>
    public interface IVerifyJoystickCalibration
    {
        EVerifyJoystickCalibrationState VerifyCalibrationState { get; }

        void SetRxValue(int aValue);

        void StartVerifyCalibration();
    }

    /// <summary>
    /// Control that takes part in a camera control panel.
    /// </summary>
    public interface ICameraUserControl
    {
    }

    /// <summary>
    /// Creates the camera panel for a video source.
    /// </summary>
    public interface ICameraControlPanelFactory
    {
        IViBobCameraPanel CreateBopCameraPanel(EVideoSource aSourceSignal);
    }
}
