using System;
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Root contract for a BP2 control unit; it combines the camera, serial port, system data, IMU,
    /// version and construction contracts.
    /// </summary>
    public interface IBP2Base : IBop, IRS232Base, ISerialPortNameChange, ICameraAngles, ICameraAnglesSet, ICameraDefaultHeadPositions, ICameraLaserConstants, ICameraDevice,
                                 IHardwareInfo, ISystemData, IEde79SystemDataEvents, IIMUData, IAutoBias, IConstruction, IBPVersionInfo, IOperationTimeExtended
    {
        #region Events

        /// <summary>
        /// Raised when EFlipActive changes.
        /// </summary>
        event EventHandler OnEFlipChanged;

        /// <summary>
        /// Raised when a feature object joins the feature list, so callers can query
        /// Implements&lt;T&gt; or GetImplemented&lt;T&gt; again.
        /// </summary>
        event Bp2FeatureChangedEvent OnFeatureAdded;

        /// <summary>
        /// Raised when a feature object leaves the feature list; cached references to that feature
        /// should be dropped.
        /// </summary>
        event Bp2FeatureChangedEvent OnFeatureRemoved;

        /// <summary>
        /// Raised with the new value of VersionInfoControlPanel.
        /// </summary>
        event IntegerValueChangedEvent OnControlPanelVersionChanged;

        /// <summary>
        /// Raised with the new value of VersionInfoControlPanelDate.
        /// </summary>
        event IntegerValueChangedEvent OnControlPanelVersionDateChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Gyroscope bias switch for the IMU data.
        /// </summary>
        bool GyroBias { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a boolean if the given type is implemented
        /// </summary>
        /// <typeparam name="T">Interface type</typeparam>
        /// <returns></returns>
        bool Implements<T>();

        /// <summary>
        /// Returns the implementation of the given type or null if no instance has found
        /// </summary>
        /// <typeparam name="T">Interface type</typeparam>
        /// <returns></returns>
        T GetImplemented<T>();

        /// <summary>
        /// This method will return a value indicating whether camera manipulation requests should be dimissed. </br>
        /// If the value is true the method will also show an appropriate message that the feature is deactivated.
        /// </summary>
        /// <param name="aMessageText">The message text that informs the user why the request is ignored</param>
        /// <param name="aMessageCaption">The caption of the mesage that is shown</param>
        /// <returns></returns>
        bool IgnoreCameraMovesWhileLocationSenderIsOn(string aMessageText, string aMessageCaption);

        /// <summary>
        /// Returns which inspection camera should be selected for the current bp2 and configuration.
        /// If no inspection camera should be selected <see cref="ECameraDevices.None"/> will be returned.
        /// </summary>
        /// <returns><see cref="ECameraDevices"/></returns>
        ECameraDevices GetInspectionCamera();

        /// <summary>
        /// Sends the one-push default command; check OnePushDefaultAvailable first.
        /// </summary>
        void OnePushDefault();

        /// <summary>
        /// Electronic image flip state; OnEFlipChanged reports changes.
        /// </summary>
        bool EFlipActive { get; set; }

        /// <summary>
        /// Whether the connected camera offers the tilt head mode.
        /// </summary>
        bool CameraModusTiltHeadAvailable { get; }

        /// <summary>
        /// Tilt head mode; it only has an effect when CameraModusTiltHeadAvailable is true.
        /// </summary>
        bool CameraModusTiltHead { get; set; }

        /// <summary>
        /// Raised when CameraModusTiltHead changes.
        /// </summary>
        event BoolDataChangedEventHandler OnCameraModusTiltHeadChanged;

        /// <summary>
        /// Temperature reported by the camera head; OnTemperatureChanged reports changes.
        /// </summary>
        int Temperature { get; }

        event EventHandler OnTemperatureChanged;

        /// <summary>
        /// Whether the camera can switch automatic autofocus on and off.
        /// </summary>
        bool AutoFocusAutomaticOnOffAvailable { get; }

        /// <summary>
        /// Automatic autofocus state; it only has an effect when AutoFocusAutomaticOnOffAvailable
        /// is true.
        /// </summary>
        bool AutoFocusAutomatic { get; set; }

        /// <summary>
        /// Raised when ShieldErrorDeimos changes.
        /// </summary>
        event EventHandler OnShieldErrorDeimos;

        event EventHandler OnShieldErrorLisy;

        event EventHandler OnShieldErrorTractor;

        event EventHandler OnCommunicationErrorCamera;

        /// <summary>
        /// Desimos shield error value
        /// </summary>
        bool ShieldErrorDeimos { get; }

        /// <summary>
        /// Lisy shield error value
        /// </summary>
        bool ShieldErrorLisy { get; }

        /// <summary>
        /// Tractor shield error value.
        /// </summary>
        bool ShieldErrorTractor { get; }

        /// <summary>
        /// Error flag for missing communication with camera.
        /// </summary>
        bool CommunicationErrorCamera { get; }

        /// <summary>
        /// Raised when a new HashValue arrives; check HashValueAvailable before reading it.
        /// </summary>
        event EventHandler OnReceivedHashValue;

        /// <summary>
        /// Indicates if a new hash valu was received.
        /// <para>A obsolete hash value must be ignored</para>
        /// </summary>
        bool HashValueAvailable { get; }

        /// <summary>
        /// Returns the received hash value.
        /// </summary>
        byte[] HashValue { get; }

        /// <summary>
        /// Raised when AutomaticLightControlInProcess changes.
        /// </summary>
        event BoolDataChangedEventHandler OnAutomaticLightControlInProcessChanged;

        /// <summary>
        /// Indicates if the camera is automatically adjusted to the environmental light. 
        /// </summary>
        bool AutomaticLightControlInProcess { get; }

        /// <summary>
        /// Returns whether a high pressure blaster (DPS-HD) extension is connected.
        /// </summary>
        bool IsPressureExt { get; }

        /// <summary>
        /// Returns whether the active reverse drive is available.
        /// </summary>
        bool IsActiveReverseDriveAvailable { get; }

        /// <summary>
        /// Returns whether the tractor direction may be changed.
        /// </summary>
        bool IsTractorExtensionInvertDirectionAvailable { get; }

        /// <summary>
        /// Retrurns if the max 360 degree rotation active status information is available.
        /// </summary>
        bool Is360RotActiveFlagAvailable { get; }

        /// <summary>
        /// Queues a common read request instead of sending it at once.
        /// </summary>
        void EnqueueReadDataCommon(EReadDataCommonCommand aReadDataCommonCommand);

        /// <summary>
        /// Queues a common execute command instead of sending it at once.
        /// </summary>
        void EnqueueExecuteCommon(EExecuteCommonCommand aExecuteCommonCommand);

        /// <summary>
        /// Stores a hash value as HashValue.
        /// </summary>
        void SetHashValue(byte[] aData);

        /// <summary>
        /// Indicates if the lateral camera is running in HD-Mode
        /// </summary>
        bool IsLateralVideoHD { get; }

        /// <summary>
        /// Indicates if the pulling and pushing Lisy-Rod is active
        /// </summary>
        bool PullLisyPushRodActive { get; }

        /// <summary>
        /// Triggered when <see cref="PullLisyPushRodActive"/> changed
        /// </summary>
        event BoolDataChangedEventHandler OnPullLisyPushRodActiveChanged;

        /// <summary>
        /// Raised with the new cruise control stop state.
        /// </summary>
        event EventHandler<bool> OnCruiseControlStopChanged;

        /// <summary>
        /// Returns <see cref="EVideoSignalWinch.Lateral"/> if winch and video signal are same.
        /// Returns <see cref="EVideoSignalWinch.Main"/> if winch and video signal are different.
        /// </summary>
        EVideoSignalWinch VideoCameraSignalWinch { get; }

        /// <summary>
        /// Raised with the new VideoCameraSignalWinch value.
        /// </summary>
        event EventHandler<EVideoSignalWinch> OnLisyMainVideoSignalChanged;

        /// <summary>
        /// The the current light constant (either <see cref="LisyTractorActiveCameraLightGivenValue"/> or <see cref="LisyTractorActiveCameraLight"/>)
        /// Channel 18 on winch info
        /// </summary>
        event EventHandler<int> OnLisyTractorActiveCameraLightChanged;

        /// <summary>
        /// The camera is a panoramo camera and uses the tractor for movements
        /// </summary>
        bool IsPanoramoTractorAvailable { get; }

        /// <summary>
        /// The camera is a panoramo camera and uses an actuator for movements
        /// </summary>
        bool IsPanoramoCameraAvailable { get; }

        /// <summary>
        /// Returns the camera that is connected at the rear of the winch
        /// </summary>
        ECameraDevices RearCameraDevice { get; }

        /// <summary>
        /// The current lisy light value that has been set by OnePush or this application.
        /// All possible values are available in the <see cref="CameraUtility.LightConstants.LisyLightConstants"/> class.
        /// Channel 18 on winch info
        /// </summary>
        int LisyTractorActiveCameraLightGivenValue { get; }

        /// <summary>
        /// The current value after changing of the connected camera.
        /// The camera type is available in the LisyCameraKind enum.
        /// Channel 18 on winch info
        /// </summary>
        int LisyTractorActiveCameraLight { get; }

        /// <summary>
        /// Contains public members of the camera manager.
        /// </summary>
        IBp2CameraManager CameraManager { get; }

        /// <summary>
        /// Contains public members of the <see cref="IBp2AutomaticLiftCtrl"/> object.
        /// </summary>
        IBp2AutomaticLiftCtrl Bp2AutomaticLiftCtrl { get; }

        /// <summary>
        /// Raised with the new IsLightingShutdown value.
        /// </summary>
        event EventHandler<bool> OnIsLightingShutdownChanged;

        /// <summary>
        /// True while the lighting is shut down because the exposure is too high or too low.
        /// </summary>
        bool IsLightingShutdown { get; }

        /// <summary>
        /// Obtains the cutter manager
        /// </summary>
        ICutterManager CutterManager { get; }
        #endregion
    }

    /// <summary>
    /// Parsing hook that gives camera commands from BP2 data to a feature.
    /// </summary>
    public interface IBP2DetailCamera
    {
        #region Methods

        /// <summary>
        /// Checks the received data from the bp2 system for camera commands
        /// </summary>
        /// <param name="aData">The received data</param>
        void CheckReceivedDataCamera(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Parsing hook for camera calibration data.
    /// </summary>
    public interface IBP2DetailCameraCalibrationData
    {
        #region Methods
        
        /// <summary>
        /// Checks the received data from the bp2 system for camera calibration data commands
        /// </summary>
        /// <param name="aData">The received data</param>
        void CheckReceivedDataCalibration(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Parsing hook for camera info data; it also reports when the hardware info is ready.
    /// </summary>
    public interface IBP2DetailCameraInfo : IHardwareInfoReady
    {
        /// <summary>
        /// Check received data and set every feature to true or false
        /// </summary>
        /// <param name="aReceivedData">The received data as bytes</param>
        void CheckReceivedDataCameraInfo(IList<byte> aReceivedData);
    }

    /// <summary>
    /// Parsing hook for device commands.
    /// </summary>
    public interface IBP2DetailDevice
    {
        #region Methods

        /// <summary>
        /// Checks the received data from the bp2 system for devices commands
        /// </summary>
        /// <param name="aData">The received data</param>
        void CheckReceivedDataDevice(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Parsing hook for kra commands.
    /// </summary>
    public interface IBP2DetailKra
    {
        #region Methods

        /// <summary>
        /// Checks the received data from the bp2 system for kra commands
        /// </summary>
        /// <param name="aData">The received data</param>
        void CheckReceivedDataKra(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Parsing hook for lateral winch info data.
    /// </summary>
    public interface IBP2DetailLateralWinchInfo
    {
        /// <summary>
        /// Checks the received data from the bp2 system.
        /// </summary>
        /// <param name="aReceivedData">The data received from the bp2 system</param>
        void CheckReceivedDataLateralWinchInfo(IList<byte> aReceivedData);
    }

    /// <summary>
    /// Parsing hook for Lisy info data; it also reports when the hardware info is ready.
    /// </summary>
    public interface IBP2DetailLisyInfo : IHardwareInfoReady
    {
        /// <summary>
        /// Check received data and set every feature to true or false
        /// </summary>
        /// <param name="aReceivedData">The received data as bytes</param>
        void CheckReceivedDataLisyInfo(IList<byte> aReceivedData);
    }

    /// <summary>
    /// Parsing hook for observer camera info data.
    /// </summary>
    public interface IBP2DetailObserverCameraInfo
    {
        /// <summary>
        /// Check received data and set every feature to true or false
        /// </summary>
        /// <param name="aReceivedData">Received data as byte list</param>
        void CheckReceivedDataObserverCameraInfo(IList<byte> aReceivedData);
    }

    /// <summary>
    /// Parsing hook for pressure commands.
    /// </summary>
    public interface IBP2DetailPressureData
    {
        #region Methods
        
        /// <summary>
        /// Checks the received data from the bp2 system for pressure commands
        /// </summary>
        /// <param name="aData">The received data</param>
        void CheckReceivedDataPressure(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Parsing hook for nano gator data.
    /// </summary>
    public interface IBP2DetailSystemNanoGatorData
    {
        #region Methods

        /// <summary>
        /// Checks the received data for nano gator data
        /// </summary>
        /// <param name="aData">The recieved data</param>
        void CheckReceivedDataNanoGator(IList<byte> aData);
        #endregion
    }

    /// <summary>
    /// Winch info feature; it takes part in the hardware-info-ready tracking and in received-data
    /// parsing.
    /// </summary>
    public interface IBP2DetailWinchInfo : IHardwareInfoReady, IBp2Detail, IBp2Feature
    {
        #region Properties

        /// <summary>
        /// Type of the winch that is connected.
        /// </summary>
        EWinchDevice WinchDevice { get; }

        /// <summary>
        /// Operation time reported by the winch.
        /// </summary>
        int OperationTime { get; }

        #endregion
    }

    /// <summary>
    /// Version and hardware revision details of the BP2 components.
    /// </summary>
    public interface IBPVersionInfo
    {

        /// <summary>
        /// Revision strings are kept as text, unlike the int version values below.
        /// </summary>
        string HardwareRevisionSteuerplatine { get; }
        string HardwareRevisionBedienpult { get; }

        string HardwareRevisionLPD { get; } 

        /// <summary>
        /// Control board version value as it was received.
        /// </summary>
        int VersionInfoSteuerplatine { get; }

        /// <summary>
        /// OnControlPanelVersionChanged reports changes.
        /// </summary>
        int VersionInfoControlPanel { get; }

        /// <summary>
        /// OnControlPanelVersionDateChanged reports changes.
        /// </summary>
        int VersionInfoControlPanelDate { get; }

        /// <summary>
        /// Power supply version value.
        /// </summary>
        int VersionInfoSpannungsversorgung { get; }

        /// <summary>
        /// Camera version value.
        /// </summary>
        int VersionInfoKamera { get; }

        /// <summary>
        /// Lateral camera version value.
        /// </summary>
        int VersionInfoLateralKamera { get; }

        /// <summary>
        /// Tractor version value.
        /// </summary>
        int VersionInfoTraktor { get; }

        /// <summary>
        /// Camera header version value.
        /// </summary>
        int VersionInfoCameraHeader { get; }

        /// <summary>
        /// Rearview camera version value.
        /// </summary>
        int VersionInfoRearviewCamera { get; }

        /// <summary>
        /// Inspection camera version value.
        /// </summary>
        int VersionInfoInspectionCamera { get; }

        /// <summary>
        /// Observer camera version value.
        /// </summary>
        int VersionInfoObserverCamera { get; }

        /// <summary>
        /// Serial number of the inspection camera.
        /// </summary>
        int SerialNumberInspectionCamera { get; }
    }
}
