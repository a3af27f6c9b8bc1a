using System;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Bluebird camera settings. The IP address comes from the OS: it is the address of the first
    /// network card that is not loopback.
    /// </summary>
    public interface IAsBlueBirdConfig
    {
        // BLUEBIRD Camera IP Address is provided by the OS, Takes the IP of the first NIC found which is not loopback
        string IpAddress { get; set; }                                                                                                          // BLUEBIRD Camera IP Adress is provided by the OS, Takes the IP of the first NIC found which is not loopback
        /// <summary>
        /// Returns false on failure with the cause in aErrorString; Reboot is a separate call.
        /// </summary>
        bool UpdateFirmware(string aFirmwareFile, out string aErrorString);
        void Reboot();
        /// <summary>
        /// True only when the device implements the GetStatusNode interface, from firmware 3.20
        /// upward.
        /// </summary>
        bool BluebirdMaintenanceAvailable { get; }                                                                                                                              // GetStatusNode interface is implemented, therefore a maintenance smv is available with Firmware 3.20 or higher
        /// <summary>
        /// Holds the heartbeat value since the last read; every change raises
        /// OnHeartBeatStateChanged.
        /// </summary>
        bool HeartBeatState { get; }                                                                                                                                            // Shows the value of the heartbeat since last read out
        event EventHandler OnHeartBeatStateChanged;
    }
}
