// Stands in for the video-switch driver ("VideoSwitches", IHardwareDevices) of the driver layer that is not
// here, and its one simulated switch: the input switched to is the input reported.
using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Devices.Stub
{
    public class VideoSwitches : IHardwareDevices
    {
        public const string DEVICE_NAME = "Video switch (simulated)";

        public VideoSwitch Switch { get; } = new VideoSwitch();

        public string[] DeviceNameList => new[] { DEVICE_NAME };

        public IHardwareDeviceBase Machine => Switch;

        public string ErrorString => "";

        public event EventHandler OnDeviceChanged;

        public bool SetDeviceByName(string aDeviceName)
        {
            if (aDeviceName != DEVICE_NAME) return false;
            OnDeviceChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void Reset() => Switch.DeviceStatus = EDeviceStatus.Online;
    }
}
