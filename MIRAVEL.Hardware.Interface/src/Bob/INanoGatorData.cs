/*
 * NanoGator system data covers water temperature, pressure and pump speed, mill supply
 * temperature, and cutter power voltage and current. It also has flags for power-supply, water
 * pump, water sensor, water presence and emergency-stop states.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Ds1212 des BP2-Base vom NanoGator.
    /// </summary>
    public interface INanoGatorData : IBp2Feature, IBP2DetailSystemNanoGatorData
    {
        bool IsValid { get; }
        
        int WaterTemperature { get; }
        
        int WaterPressure { get; }
        
        int RotSpeedWaterPump { get; }
        
        int TemperatureMillSupply { get; }
        
        int CutterPowerVoltage { get; }
        
        int CutterPowerAmpere { get; }
        
        bool VoltageOkPowerSupply { get; }
        
        bool AcFailPowerSupply { get; }
        
        bool TemperaturOverflowStop { get; }
        
        bool FanErrorPowerSupply { get; }
        
        bool ErrorWaterpump { get; }
        
        bool EmergencyStopCircuitExists { get; }
        
        bool ErrorWaterSensor { get; }
        
        bool WaterExists { get; }

        /// <summary>
        /// Data and error changes have separate events of the same delegate type, so one handler
        /// method can subscribe to both.
        /// </summary>
        event NanoGatorDataChangedEventHandler OnNanoGatorDataChanged;

        event NanoGatorDataChangedEventHandler OnNanoGatorErrorChanged;
    }
}
