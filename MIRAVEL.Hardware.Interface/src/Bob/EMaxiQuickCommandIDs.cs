namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// IDs within ACC-Commands
    /// </summary>
    public enum EMaxiQuickCommandIDs
    {
        /// <summary>
        /// Requests the state of switch, buttons and potentiometers
        /// </summary>
        ReadDeviceState = 0,

        /// <summary>
        /// Requests the pressure value of sensors 1, 2 and 3
        /// </summary>
        ReadPressure,

        /// <summary>
        /// Requests the laser constant values
        /// </summary>
        ReadLaserConstants,

        /// <summary>
        /// Requests the version info of steuer platin via ser. port
        /// </summary>
        ReadVersionInfoSteuerPlatine,

        /// <summary>
        /// Requests the version info of bedien einheit via modbus
        /// </summary>
        ReadVersionInfoBedieneinheit,

        /// <summary>
        /// Requests the version info of kamera
        /// </summary>
        ReadVersionInfoKamera,

        /// <summary>
        /// Requests the version info of lateral kamera
        /// </summary>
        ReadVersionInfoLateralKamera,

        /// <summary>
        /// Requests the version info of bedienpult
        /// </summary>
        ReadVersionInfoBedienpult,

        /// <summary>
        /// Requests the version info of traktor
        /// </summary>
        ReadVersionInfoTraktor,

        /// <summary>
        /// Requests the version info of laser poloar detector
        /// </summary>
        ReadVersionInfoLPD,

        /// <summary>
        /// Requests the hardware revision from spc
        /// </summary>
        ReadHardwareRevisionPaC,

        /// <summary>
        /// Requests the hardware revision from LPD
        /// </summary>
        ReadHardwareRevisionLPD,

        /// <summary>
        /// Requests the sensor values from gyro
        /// </summary>
        ReadAllGyroValues,

        /// <summary>
        /// Requests sensor and updown stop states from gyro
        /// </summary>
        ReadDataCommon,

        /// <summary>
        /// Requests camera position and stop state from gyro
        /// </summary>
        ReadDataCamera,

        /// <summary>
        /// Requests the camera status
        /// </summary>
        ReadCameraStatus,

        /// <summary>
        /// Requests length counter values winch 1,2,3
        /// </summary>
        ReadDataWinch,

        /// <summary>
        /// Requests the angles and update/down stop positions from kra
        /// </summary>
        ReadDataKRA,

        /// <summary>
        /// Requests the 2-Laser and Camera Calibration Data
        /// </summary>
        Read2LaserCalibrationData,

        /// <summary>
        /// Requests the 2-Laser and Camera Calibration Data (in float)
        /// </summary>
        Read2LaserCalibrationDataExt,

        /// <summary>
        /// Requests the state of switch, buttons and potentiometers
        /// </summary>
        ReadDeviceState2,

        /// <summary>
        /// Only ReadDeviceState is numbered explicitly; every other ID is its position, so
        /// inserting or reordering members renumbers all later commands.
        /// </summary>
        SetLocationSenderOn,
        SetLocationSenderOff,
        SetLaserOn,
        SetLaserOff,
        SetShutterPlus,
        SetShutterMinus,
        SetShutterDefault,
        SetFocusPlus,
        SetFocusMinus,
        SetPolarisUpDownModus,
        SetPolarisPanModus,
        SetAutoFocusOn,
        SetAutoFocusOff,
        /// <summary>
        /// save current focus position to nvm
        /// </summary>
        SaveFocusPosition,

        /// <summary>
        /// Zoom commands continue the implicit numbering right after SaveFocusPosition.
        /// </summary>
        SetZoomPlus,
        SetZoomMinus,
        Start360DegTurn,
        ApplicationClosing,
        /// <summary>
        /// This is sent when the SPC rise a question and waiting for ok and nicht ok
        /// </summary>
        ApplicationCannotClose,

        /// <summary>
        /// Selects whether the camera is driven from the PC or the joystick.
        /// </summary>
        CameraControlPC,
        CameraControlJoystick,

        /// <summary>
        /// Diameter measurement commands, including the choice between PAL and NTSC video modes.
        /// </summary>
        MeasurementDiameterStart,
        MeasurementDiameterStop,
        MeasurementDiameterPALMode,
        MeasurementDiameterNTSCMode,

        RotateCamera360,

        /// <summary>
        /// set camera to 45 degree right
        /// </summary>
        SetCamHeadToRight45,
        /// <summary>
        /// set camera to 45 degree left
        /// </summary>
        SetCamHeadToLeft45,
        /// <summary>
        /// set camera to 90° degree right
        /// </summary>
        SetCamHeadToRight90,
        /// <summary>
        /// set camera to 90° degree left
        /// </summary>
        SetCamHeadToLeft90,
        /// <summary>
        /// set camera to 90° degree new pan
        /// </summary>
        SetCamHeadToTop90,
        /// <summary>
        /// set camera to 90° degree new pan
        /// </summary>
        SetCamHeadToBottom90,
        /// <summary>
        /// set camera to 90° degree new pan and left roll
        /// </summary>
        SetCamHeadToLeftBottom90,
        /// <summary>
        /// set camera to 90° degree new pan and left roll
        /// </summary>
        SetCamHeadToLeftTop90,
        /// <summary>
        /// set camera to 90° degree new pan and right roll
        /// </summary>
        SetCamHeadToRightBottom90,
        /// <summary>
        /// set camera to 90° degree new pan and right roll
        /// </summary>
        SetCamHeadToRightTop90,

        /// <summary>
        /// The following IDs keep counting from the camera head position commands above.
        /// </summary>
        SetCameraUprightPicture,

        StartGyroCalibration,

        /// <summary>
        /// Generic execute commands grouped by target: camera, common, winch, KRA and DPS.
        /// </summary>
        ExecuteCamera,
        ExecuteCommon,
        ExecuteWinch,
        ExecuteKra,
        ExecuteDps,

        /// <summary>
        /// Switches bias on or off for the gyro read commands.
        /// </summary>
        ReadAllGyroBiasOn,
        ReadAllGyroBiasOff,

        /// <summary>
        /// Two-laser mode commands; the 1X to 4X variants are consecutive IDs.
        /// </summary>
        SetTwoLaserPrepareCamera,
        SetTwoLaserModeOn1X,
        SetTwoLaserModeOn2X,
        SetTwoLaserModeOn3X,
        SetTwoLaserModeOn4X,
        SetTwoLaserModeOff,

        SetDataCameraLight,
        SetDataScreenBrightness,

        SetDataCameraMotion,

        /// <summary>
        /// OSD on screen open
        /// </summary>
        OSDControlOSD,
        /// <summary>
        /// OSD menu navigation commands follow OSDControlOSD in this order.
        /// </summary>
        OSDControlConfirm,
        OSDControlMenuUp,
        OSDControlMenuDown,
        OSDControlNull,
        
        /// <summary>
        /// The NanoGator speed is given in percent.
        /// </summary>
        SetDataNanoGatorRotatingSpeedPercent,
        SetDataNanoGatorMotion,

        SetDataLisyControl,

        SetDataKraSpeed,
        SetDataElectricPushSpeed,

        SetKraHoldingCurrent,

        SetCameraLightingControl,

        SetIntercomData,
		
        /// <summary>
        /// Adding new IDs above the Aspecta region shifts every Aspecta ID and
        /// GetAllPressureValues.
        /// </summary>
        SetHashValue,

        Set2LaserCameraCalibrationData,

        SetLengthCounter1,
        SetLengthCounter2,
        SetLengthCounterElectricPush,

        SetDataLisyObserverCameraLight,

        SetVideoChannel,

        #region Aspecta

        /// <summary>
        /// Command ID to set the relative rotation angle
        /// </summary>
        SetRelativeRotationAngle,
        /// <summary>
        /// Command ID to set the relative pan angle
        /// </summary>
        SetRelativePanAngle,
        /// <summary>
        /// Command ID to set the relative Polaris lift angle
        /// </summary>
        SetRelativePolarisLiftAngle,

        /// <summary>
        /// Command ID to set the absolute rotation angle
        /// </summary>
        SetAbsoluteRotationAngle,
        /// <summary>
        /// Command ID to set the absolute pan angle
        /// </summary>
        SetAbsolutePanAngle,
        /// <summary>
        /// Command ID to set the absolute Polaris lift angle
        /// </summary>
        SetAbsolutePolarisLiftAngle,
        /// <summary>
        /// Command ID to set the coupler-pump rotation speed.
        /// </summary>
        SetRotationSpeedPump,
        /// <summary>
        /// Command ID to set the DPS device configuration
        /// </summary>
        SetDpsDeviceConfiguration,
        /// <summary>
        /// Signal for changing the electric push engine on and off
        /// </summary>
        SetLisyElectricPushOnOff,
        /// <summary>
        /// Command ID to set the camera lighting of the observer camera
        /// </summary>
        SetDataObserverCameraLight,

        /// <summary>
        /// Command to change the calibration constant of the length counter
        /// </summary>
        SetLzCalibConst,

        /// <summary>
        /// Command to change the calibration constant of the length counter (cutter winch)
        /// </summary>
        SetLengthCounterCutterWinch,

        /// <summary>
        /// Command to set the rotation frequency of the cooler water pump.
        /// </summary>
        SetCutterWinchWaterPumpRotationFrequency,
        /// <summary>
        /// Command ID to set the bracing strength Percent
        /// </summary>
        SetDataBracingStrengthPercent,
        /// <summary>
        /// Command ID to set the coupler pressure testing modus
        /// </summary>
        SetModusCouplerPressureTesting,

        #endregion

        /// <summary>
        /// Requests the pressure value of all pressure sensors
        /// </summary>
        GetAllPressureValues,
    }
}
