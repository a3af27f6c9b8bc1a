/*
 * Exposes the hardware config view, an AutoPush RS232 device visibility flag, and a call that
 * updates the status image from an active flag and EDeviceStatus.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro
{
    public interface IViMiniLiteConfigAutoPush
    {
        IViHardwareDevicesHardwareConfig ViewDevicesHardwareConfig { get; }
        bool AutoPushRs232DeviceVisible { get; set; }
        void UpdateAutoPushStatusImage(bool aActive, EDeviceStatus aDeviceStatus);
    }
}
