// Stands in for the crawler driver ("BobDriver", IHardwareDevices) of the driver layer that is not here:
// it offers one simulated crawler (a BP100 control unit with KRA tractor, camera head, lift and winch).
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public class BobDriver : IHardwareDevices
    {
        public const string DEVICE_NAME = "BP100 (simulated)";

        public string[] DeviceNameList => new[] { DEVICE_NAME };

        public BobMachine Crawler { get; } = new BobMachine();

        public IHardwareDeviceBase Machine => Crawler;

        public string ErrorString => "";

        public event EventHandler OnDeviceChanged;

        /// <summary>
        /// The crawler driver the settings name (the program selects it when it reads them) is the simulated crawler: choosing a
        /// driver announces the crawler (anew), as a driver does once its crawler answers.
        /// </summary>
        public bool SetDeviceByName(string aDeviceName)
        {
            OnDeviceChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void Reset() => Crawler.DeviceStatus = EDeviceStatus.Online;
    }
}
