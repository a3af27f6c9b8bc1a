/*
 * Declares the handler side of the one-time configuration. It points back to its view and receives
 * one change handler for each read-write property of IViEdeWKIOneTimeConfig.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IVmEdeWKIOneTimeConfig 
    {
        IViEdeWKIOneTimeConfig ViewEdeWKIOneTimeConfig { get; set; }
        void OnDateFormatChanged(EEde79DateFormat aDateFormat); 
        void OnTemperatureAnalogIndexChanged(int aIdx);
        void OnTiltAnalogIndexChanged(int aIdx);
    }
}
