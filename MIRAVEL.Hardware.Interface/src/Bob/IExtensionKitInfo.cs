using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Connected extension kit and its version, parsed from received data.
    /// </summary>
    public interface IExtensionKitInfo : IBp2Detail, IHardwareInfoReady, IDeviceVersionInformation
    {
        /// <summary>
        /// Returns what extension is connected if any.
        /// </summary>
        EExtensionKitDevices ExtensionKitDevice { get; }
        
        /// <summary>
        /// Indicates if any device is connected.
        /// </summary>
        bool IsConnected { get; }
    }
}
