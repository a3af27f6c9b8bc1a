/*
 * Air valve states and the air pressure contract. The pressure is a nullable decimal, so it can
 * carry no value, and it has a change event. The valve state has its own event. Commands fill the
 * air at a wanted pump rotation speed, hold it or vent it.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum EPressureAirValveState
    {
        Unknown,
        Fill,
        WaitingForFill,
        Hold,
        Vent,
        Neither,
        PneuAir_Deflate,
        PneuAir_Hold,
        PneuAir_Inflate
    }

    public interface IDpsHardwareAir
    {
        decimal? PressureValue { get; }
        event DecimalDataChangedEventHandler OnPressureValueChanged;

        EPressureAirValveState AirValveState { get; }
        event EnumDataChangedEventHandler<EPressureAirValveState> OnAirValveStateChanged;

        void FillAir(int aRotationSpeedWanted);
        void HoldAir();
        void VentAir();
    }
}
