/*
 * Rear camera information with base camera data, version info and readiness, adding only an HD
 * flag.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für die RearCam.
    /// </summary>
    public interface IRearCameraInfo : IBP2DetailRearCameraInfo, IHardwareInfoReady, IBp2Detail, IBp2Feature, ICameraBaseInformation, IDeviceVersionInformation
    {
        bool HDCamera { get; }
    }
}
