using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Panoramo
{
    /// <summary>
    /// Result of the connection check between the IMU and the Panoramo library.
    /// </summary>
    public enum EPanoDllResult
    {
        pdrOK
    }

    /// <summary>
    /// Panoramo library: streams the IMU data of the Panoramo crawler.
    /// </summary>
    public interface IPanoramoDll
    {
        void StartImuDataCallback();
        void StopImuDataCallback();

        /// <summary>
        /// Text for the user that describes a failed connection check.
        /// </summary>
        string GetErrorMessageImuPanoDllConnection(EPanoDllResult aResult);
    }

    /// <summary>
    /// Panoramo winch on a serial port.
    /// </summary>
    public interface IPanoramoWinch
    {
        bool IsAvailable { get; }
        bool IsActive { get; set; }
        bool IsConnected { get; }
        string Port { get; set; }
        event AvailabilityChangedEvent OnIsConnectedChanged;
    }
}
