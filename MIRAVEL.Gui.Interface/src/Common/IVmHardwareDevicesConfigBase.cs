using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Shared base for view models that wrap a configured set of hardware devices.
    /// </summary>
    public interface IVmHardwareDevicesConfigBase
    {
        /// <summary>
        /// Hardwaregeraetekonfigurationen initialisieren
        /// </summary>
        /// <param name="aSpringDeviceFacadeName">Name der konfigurierten Facade</param>
        void Initialize(string aSpringDeviceFacadeName);

        /// <summary>
        /// Expected to be usable only after Initialize has run with the facade name.
        /// </summary>
        IHardwareDevices Devices { get; }

        IHardwareDeviceBase Machine { get; }

    }

}
