using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Basic control unit contract that is shared by BP1 and BP2.
    /// </summary>
    public interface IBop : IRS232Base, ISerialPortNameChange, ICameraAngles, ICameraAnglesSet, ICameraDefaultHeadPositions, ICameraLaserConstants, ICameraDevice, IHardwareInfo
    {
        #region Events

        /// <summary>
        /// The sender value changed event
        /// </summary>
        event EventHandler OnLocationSenderChanged;

        /// <summary>
        /// The UPC state has changed for Bp1
        /// </summary>
        event EventHandler OnUPCChanged;

        /// <summary>
        /// The laser value has changed event
        /// </summary>
        event EventHandler OnLaserChanged;

        /// <summary>
        /// The camera light value has changed event
        /// </summary>
        event EventHandler OnCameraLightChanged;

        /// <summary>
        /// The brightness value changed
        /// </summary>
        event EventHandler OnScreenBrightnessChanged;

        /// <summary>
        /// The BP2 tablet requests a shutdown, only used in BP1.
        /// </summary>
        event EventHandler OnShutdownRequest;

        /// <summary>
        /// Triggered when communication to the switch time power supply is lost. 
        /// </summary>
        event EventHandler OnBreakdownPowersupply;

        /// <summary>
        /// Triggered when the control board emergency stop feedback signal is received from the BP2.
        /// </summary>
        event EventHandler OnEmergencyStop;

        /// <summary>
        /// Sends a result which indicates that the Application is able to shut down.
        /// Only used in BP1
        /// </summary>
        void SendApplicationClosing();

        /// <summary>
        /// Sends a result which indicates that the Application is not able to shut down.
        /// Only used in BP1
        /// </summary>
        void SendApplicationCannotClose();

        /// <summary>
        /// Occurs when the <see cref="EexStatus"/> changed
        /// </summary>
        event EventHandler OnEexStatusChanged;

        /// <summary>
        /// Occurs when the <see cref="EexProtectionFired"/> changed 
        /// </summary>
        event EventHandler OnEexProtectionFired;

        /// <summary>
        /// Occurs when the <see cref="AutoFocus"/> changed 
        /// </summary>
        event EventHandler OnAutoFocusStateChanged;

        /// <summary>
        /// Occurs when the <see cref="PolarisUpDownMode"/> changed
        /// </summary>
        event EventHandler OnPolarisModeChanged;
        #endregion

        #region Properties

        /// <summary>
        /// When false, CameraLight has no effect.
        /// </summary>
        bool CameraLightAvailable { get; }

        /// <summary>
        /// Requested camera light value; OnCameraLightChanged reports changes.
        /// </summary>
        int CameraLight { get; set; }

        /// <summary>
        /// Light value that was last requested, as opposed to the value read back.
        /// </summary>
        int CameraLightGivenValue { get; }

        /// <summary>
        /// Screen brightness; OnScreenBrightnessChanged reports changes.
        /// </summary>
        int ScreenBrightness { get; set; }

        /// <summary>
        /// Indicates the location sender hardware 
        /// </summary>
        bool LocationSenderAvailable { get; }

        /// <summary>
        /// Indicates if location sender 512 Hz hardware is available
        /// </summary>
        bool LocationSender512HzAvailable { get; }

        /// <summary>
        /// Flag which signals that the winch has a hd video interface and is able to transmit UPC images
        /// </summary>
        bool HD_Video { get; }

        /// <summary>
        /// Indicates of the location sender is on or off
        /// </summary>
        bool LocationSender { get; set; }

        /// <summary>
        /// The uprioght picture camera status
        /// </summary>
        bool UPC { get; set; }

        /// <summary>
        /// Indicates if the specific laser hardware is available
        /// </summary>
        bool LaserAvailable { get; }

        /// <summary>
        /// The laser status
        /// </summary>
        bool Laser { get; set; }

        /// <summary>
        /// Shutdown request from the BP2 tablet, only used in BP1
        /// </summary>
        bool ShutdownRequest { get; }

        /// <summary>
        /// Indicates if the tractor voltage has dropped below the minimum level. This is detected by switch time power supply (type WBV)
        /// </summary>
        bool BreakdownPowerSupply { get; }

        /// <summary>
        /// Indicates if the control board emergency stop button is pressed
        /// </summary>
        bool EmergencyStop { get; }

        /// <summary>
        /// Describes the light value that displays the output light power.
        /// This method returns false if the camera doesn't offer this feature.
        /// </summary>
        bool ShutterAvailable { get; }
        #endregion

        #region Methods

        /// <summary>
        /// Shutter step up; check ShutterAvailable first.
        /// </summary>
        void ShutterPlus();

        /// <summary>
        /// Shutter step down; check ShutterAvailable first.
        /// </summary>
        void ShutterMinus();

        /// <summary>
        /// Stops any camera movement that is in progress.
        /// </summary>
        void CancelCameraMovement();

        /// <summary>
        /// Sets the camera rotation speed and pan speed in one call.
        /// </summary>
        void SetCamRotPanSpeed(int aRotSpeed, int aPanSpeed);

        /// <summary>
        /// Sets the gator rotation, pan and lift speeds in one call.
        /// </summary>
        void SetGatorRotPanLiftSpeed(int aRotSpeed, int aPanSpeed, int aLiftSpeed);

        /// <summary>
        /// Resets the shutter to its default.
        /// </summary>
        void ShutterDefault();

        /// <summary>
        /// Gate for FocusPlus and FocusMinus.
        /// </summary>
        bool FocusAvailable { get; }

        void FocusPlus();

        void FocusMinus();

        /// <summary>
        /// Gate for Start360DegTurn.
        /// </summary>
        bool Is360DegeTurnAvailable { get; }

        void Start360DegTurn();

        /// <summary>
        /// Gate for AutoFocus.
        /// </summary>
        bool AutoFocusOnOffAvailable { get; }

        bool AutoFocus { get; set; }

        /// <summary>
        /// Gate for SaveFocusPosition.
        /// </summary>
        bool SaveFocusPositionAvailable { get; }

        void SaveFocusPosition();

        /// <summary>
        /// Gate for PolarisUpDownMode.
        /// </summary>
        bool PolarisModeAvailable { get; }

        bool PolarisUpDownMode { get; set; }

        /// <summary>
        /// Gate for ZoomPlus and ZoomMinus.
        /// </summary>
        bool ZoomAvailable { get; }

        void ZoomPlus();

        void ZoomMinus();

        /// <summary>
        /// OnEexStatusChanged reports changes.
        /// </summary>
        bool EexStatus { get; }

        /// <summary>
        /// OnEexProtectionFired reports changes.
        /// </summary>
        bool EexProtectionFired { get; }

        /// <summary>
        /// Gate for OnePushDefault in the BP2 contract.
        /// </summary>
        bool OnePushDefaultAvailable { get; }

        bool ImageStabilisatorAvailable { get; }

        bool EFlipAvailable { get; }

        bool TemperatureAvailable { get; }

        bool SnakeModeAvailable { get; }
        #endregion

        /// <summary>
        /// Turn automatic focus on or off.
        /// </summary>
        /// <param name="aAutoFocusAutomatic">Turn automatic focus on or off.</param>
        void SetAutoFocusAutomatic(bool aAutoFocusAutomatic);
    }
}
