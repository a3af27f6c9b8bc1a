// Stands in for the packer driver ("DpsDriver": IHardwareDevices, and IDpsDevices by type) of the driver
// layer that is not here: it offers one simulated air packer.
using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Devices.Stub
{
    public class DpsDriver : IHardwareDevices, IDpsDevices
    {
        public const string DEVICE_NAME = "DPS air packer (simulated)";

        public DpsMachine Packer { get; } = new DpsMachine();

        public string[] DeviceNameList => new[] { DEVICE_NAME };

        public IHardwareDeviceBase Machine => Packer;

        public IRS232Base DpsHardware => Packer;

        public string ErrorString => "";

        public event EventHandler OnDeviceChanged;

        public bool SetDeviceByName(string aDeviceName)
        {
            if (aDeviceName != DEVICE_NAME) return false;
            OnDeviceChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void Initialize() => Packer.DeviceStatus = EDeviceStatus.Online;

        public void Reset() => Initialize();
    }
}
