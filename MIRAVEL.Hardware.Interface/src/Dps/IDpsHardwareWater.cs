/*
 * Water contract. It exposes a nullable pressure, a water counter and a quantity, and a valve
 * state with open and close commands. It also provides resets for the counter and the level, and
 * an event when the waterline sensor connection changes.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum EPressureWaterValveState
    {
        Unknown,
        Open,
        Close
    }

    public interface IDpsHardwareWater
    {
        decimal? PressureValue { get; }
        event DecimalDataChangedEventHandler OnPressureValueChanged;

        decimal WaterCounterValue { get; }
        decimal WaterQuantityValue { get; }
        /// <summary>
        /// Only the counter has a change event; WaterQuantityValue has none in this contract.
        /// </summary>
        event DecimalDataChangedEventHandler OnWaterCounterValueChanged;

        EPressureWaterValveState WaterValveState { get; }
        event EnumDataChangedEventHandler<EPressureWaterValveState> OnWaterValveStateChanged;

        void ResetWaterCounter();
        void VentOpen();
        void VentClose();

        bool IsLevelMeasurement { get; }
        void ResetLevel();

        event EventHandler<bool> OnWaterlineSensorConnectionChanged;
    }


}
