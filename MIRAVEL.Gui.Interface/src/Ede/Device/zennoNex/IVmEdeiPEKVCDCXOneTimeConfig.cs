/*
 * Declares the handler side of the one-time configuration, pointing back to its view. It receives
 * overlay-control, temperature-measurement and camera-device changes; the camera device itself is
 * shown through IViEdeiPEKVCDCXConfig, not through the one-time view.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IVmEdeiPEKVCDCXOneTimeConfig 
    {
        IViEdeiPEKVCDCXOneTimeConfig ViewEdeiPEKVCDCXOneTimeConfig { get; set; }
        void OnOverlayControlChanged(EiPEKVCDCXOverlayControl aOverlayControl);
        void OnEnableTemperatureMeasurementChanged(bool aEnableTemperature);
        void OnSelectedCameraDeviceChanged(ECameraDevices aCameraDevice);
    }
}
