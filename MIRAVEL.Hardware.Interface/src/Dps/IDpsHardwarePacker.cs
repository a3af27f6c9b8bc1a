/*
 * Packer contract. It exposes a nullable pressure and a valve state that reuses the air valve
 * enum. It offers fill, hold and vent commands, plus an inflated flag with its own bool event.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwarePacker
    {
        decimal? PackerPressureValue { get; }
        event DecimalDataChangedEventHandler OnPackerPressureValueChanged;
        event EventHandler<bool> OnIsPackerInflatedChanged;

        EPressureAirValveState PackerValveState { get; }
        event EnumDataChangedEventHandler<EPressureAirValveState> OnPackerValveStateChanged;

        void PackerFill();
        void PackerHold();
        void PackerVent();

        bool IsPackerInflated { get; }
    }


}
