// Stands in for the overlay-unit driver ("EdeDriver", IHardwareDevices) of the driver layer that is not
// here: it offers one simulated MIRAVEL 79 overlay unit.
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public class EdeDriver : IHardwareDevices
    {
        public const string DEVICE_NAME = "MIRAVEL 79 (simulated)";

        public EdeDriver(EdeMachine aMachine) { Unit = aMachine; }

        public EdeMachine Unit { get; }

        public string[] DeviceNameList => new[] { DEVICE_NAME };

        public IHardwareDeviceBase Machine => Unit;

        public string ErrorString => "";

        public event EventHandler OnDeviceChanged;

        public bool SetDeviceByName(string aDeviceName)
        {
            if (aDeviceName != DEVICE_NAME) return false;
            OnDeviceChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void Reset() => Unit.DeviceStatus = EDeviceStatus.Online;
    }
}
