/*
 * Reports the tracking camera's device type and whether it can be read, and raises an event when
 * the device changes.
 */
using MIRAVEL.Common.Interface;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für die TrackingCam.
    /// </summary>
    public interface ILateralCameraInfo
    {
        bool CanReadLateralCameraInfo { get; }
        ECameraDevices LateralCameraDevice { get; }

        event EventHandler OnLateralCameraDeviceChanged;
    }
}
