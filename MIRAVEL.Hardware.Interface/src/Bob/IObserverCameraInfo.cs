/*
 * Describes the observer camera: device and feature change events, operation time, header version
 * info, and boolean availability flags for focus, zoom, tracking, HD, stabiliser, lighting and
 * more.
 */
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Kameraportinformation für die ObserverCam.
    /// </summary>
    public interface IObserverCameraInfo : IBp2Feature, IBP2DetailObserverCameraInfo, IHardwareInfoReady, ICameraBaseInformation, IDeviceVersionInformation
    {
        event IntDataChangedEventHandler OnCameraDeviceChanged;

        /// <summary>
        /// A plain EventHandler without data, so handlers reread the availability flags after a
        /// feature change.
        /// </summary>
        event EventHandler OnCameraFeatureChanged;

        int OperationTime { get; }

        bool FocusMemoryAvailable { get; }

        bool AutofocusAutomaticAvailable { get; }

        bool AutofocusAvailable { get; }

        bool ZoomAvailable { get; }

        bool TrackingTransmitterAvailable { get; }

        bool Geosense3DAvailable { get; }

        bool HDCamera { get; }

        bool ImageStabilisatorAvailable { get; }

        bool OnePushDefaultAvailable { get; }

        bool TemperatureCameraHeadAvailable { get; }

        bool EFlipAvailable { get; }

        bool CameraModusTiltHeadAvailable { get; }

        /// <summary>
        /// Four separate lighting channels, numbered 01 to 04.
        /// </summary>
        bool Lighting01Available { get; }

        bool Lighting02Available { get; }

        bool Lighting03Available { get; }

        bool Lighting04Available { get; }    

        int VersionInfoCameraHeader { get; }
    }
}
