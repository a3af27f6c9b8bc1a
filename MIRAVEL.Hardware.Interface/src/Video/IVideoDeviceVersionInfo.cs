using System;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// All four values are display strings; FirmwareVersion may be empty.
    /// </summary>
    public interface IVideoDeviceVersionInfo // gives some version information
    {
        string DeviceName { get; }        // friendly name
        string DriverVersion { get; }     // file Version Info
        string DllVersion { get; }        // assembly version
        string FirmwareVersion { get; }   // could be void
    }
}
