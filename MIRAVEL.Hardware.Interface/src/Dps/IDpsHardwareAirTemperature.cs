/*
 * Air temperature as a nullable decimal with a change event.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwareAirTemperature
    {
        decimal? TemperatureValue { get; }
        event DecimalDataChangedEventHandler OnTemperatureValueChanged;
    }
}
