/*
 * Tilt and temperature readings, each with a validity flag and a change event. Tilt can be reset,
 * and analogue tilt is selected through a write-only flag.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Common
{
    public interface ITiltValues
    {
        bool TiltValid { get; }
        double Tilt { get; }
        bool TemperatureAvailable { get; }
        double Temperature { get; }

        event EventHandler OnTiltChanged;
        event EventHandler OnTemperatureChanged;

        void ResetTilt();
        bool UseAnalogueTilt { set; }
    }
}
