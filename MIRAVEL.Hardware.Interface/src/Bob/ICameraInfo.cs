using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Feature and version flags of the camera, parsed from camera info data.
    /// </summary>
    public interface ICameraInfo : IBp2Feature, IBP2DetailCameraInfo, ICameraBaseInformation
    {
        #region Events

        /// <summary>
        /// Raised with the new LaserConstant1.
        /// </summary>
        event IntDataChangedEventHandler OnLaserConstant1Changed;

        event IntDataChangedEventHandler OnLaserConstant2Changed;

        event IntDataChangedEventHandler OnLaserConstant3Changed;

        /// <summary>
        /// Raised with the new NumLaser.
        /// </summary>
        event IntDataChangedEventHandler OnLaserCountChanged;

        /// <summary>
        /// Raised when the camera type changes; OnCameraFeatureChanged covers the other changes.
        /// </summary>
        event IntDataChangedEventHandler OnCameraDeviceChanged;

        /// <summary>
        /// Triggered when the camera features (without the camera device) changed
        /// </summary>
        event EventHandler OnCameraFeatureChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Angle calculation that matches the connected camera.
        /// </summary>
        ICamAngleCalculation CamAngleCalculation { get; }

        /// <summary>
        /// Laser constants; NumLaser tells how many of them apply.
        /// </summary>
        int LaserConstant1 { get; }

        int LaserConstant2 { get; }

        int LaserConstant3 { get; }

        int NumLaser { get; }

        /// <summary>
        /// The operation time in milliseconds
        /// </summary>
        int OperationTime { get; }

        /// <summary>
        /// Flag which signals that the camera has a memory for focus points
        /// </summary>
        bool FocusMemoryAvailable { get; }

        /// <summary>
        /// Flag which signals that the camera has automatic autofocus
        /// </summary>
        bool AutofocusAutomaticAvailable { get; }

        /// <summary>
        /// Flag which signals that the camera has an autofocus
        /// </summary>
        bool AutofocusAvailable { get; }

        /// <summary>
        /// Flag which signals that the camera has a zoom
        /// </summary>
        bool ZoomAvailable { get; }

        /// <summary>
        /// Flag which signals that the camera is able to transmit the tracking signal
        /// </summary>
        bool TrackingTransmitterAvailable { get; }

        /// <summary>
        /// Flag which signals that the camera has geo sense 3d option
        /// </summary>
        bool Geosense3DAvailable { get; }

        /// <summary>
        /// Returns if the camera is a HD-Camera
        /// </summary>
        bool HDCamera { get; }

        /// <summary>
        /// Returns if the camera has a time of flight sensor
        /// </summary>
        bool TimeOfFlightSensorAvailable { get; }

        /// <summary>
        /// Flag which indicates if the camera has an image stabiliser function
        /// </summary>
        bool ImageStabiliserAvailable { get; }
        /// <summary>
        /// Flag which indicates if the camera has One push Default
        /// </summary>
        bool OnePushDefaultAvailable { get; }
        /// <summary>
        /// Flag which indicates if the camera has internal temperature
        /// </summary>	
        bool TemperatureCameraHeadAvailable { get; }

        /// <summary>
        /// Flag which indicates if the camera has eFlip function 
        /// </summary>
        bool EFlipAvailable { get; }
        /// <summary>
        /// Flag which indicates if the camera supports <see cref="ECommandTypes.CameraModusTiltHead"/>
        /// </summary>	
        bool CameraModusTiltHeadAvailable { get; }

        /// <summary>
        /// Flag which indicates if the camera has light 1 available
        /// </summary>
        bool Lighting01Available { get; }

        /// <summary>
        /// Flag which indicates if the camera has light 2 available
        /// </summary>
        bool Lighting02Available { get; }

        /// <summary>
        /// Flag which indicates if the camera has light 3 available
        /// </summary>
        bool Lighting03Available { get; }

        /// <summary>
        /// Flag which indicates if the camera has light 4 available
        /// </summary>
        bool Lighting04Available { get; }

        /// <summary>
        /// Flag which indicates if the camera has light 5 available
        /// </summary>
        bool Lighting05Available { get; }

        /// <summary>
        /// The camera header hardware revsion
        /// </summary>
        int VersionInfoCameraHeader { get; }

        /// <summary>
        /// Inspection camera serial number, if available
        /// </summary>
        int SerialNumber { get; }

        /// <summary>
        /// Indicates if the camera supports the given EBasicLightControlLevel via light command 96.
        /// </summary>
        bool IsAutomaticLightControlSwitchOffPossible { get; }

        /// <summary>
        /// Contains whether a radar camera is in use
        /// </summary>
        bool IsRadarAvailable { get; }

        /// <summary>
        /// Indicates if the automatic led group control mode is available.
        /// </summary>
        bool IsAutomaticLedGroupControlAvailable { get; }
        #endregion
    }
}
