using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Ede.Device.WKI
{
    /// <summary>
    /// WKI overlay unit.
    /// </summary>
    public interface IEdeWKI : IHardwareDeviceBase
    {
        EEde79DateFormat DateFormat { get; set; }
        bool LCHighAccuracy { get; set; }
        bool AutoStartMakro { get; set; }

        /// <summary>
        /// Indexes of the analog inputs that carry temperature and tilt.
        /// </summary>
        int TemperatureAnalogIdx { get; set; }
        int TiltAnalogIdx { get; set; }

        void ResetWKI();

        /// <summary>
        /// Switch the TTL output high or low.
        /// </summary>
        void TTLHigh();
        void TTLLow();
    }
}
