/*
 * Declares the handler side of the one-time configuration. It points back to its view and receives
 * date-format, system-type and temperature-measurement changes, one for each read-write property
 * of IViEdeiPEKOneTimeConfig.
 */
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IVmEdeiPEKOneTimeConfig 
    {
        IViEdeiPEKOneTimeConfig ViewEdeiPEKOneTimeConfig { get; set; }
        void OnDateFormatChanged(EEde79DateFormat aDateFormat);
        void OniPEKSystemChanged(EiPEKSystem aZENNONEXSystem);
        void OnEnableTemperatureMeasurementChanged(bool aEnableTemperature);
    }
}
