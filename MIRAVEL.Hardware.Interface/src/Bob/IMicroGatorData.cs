/*
 * MicroGator KRA data. It holds bracing state, separately as reported by the hall sensor, along
 * with bracing strength, pressure and a front camera channel flag. Commands swap bracing and
 * decrease or increase it, and change events are provided for the values.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der KRA-Daten des MicroGators.
    /// </summary>
    public interface IMicroGatorData : IBp2Feature, IBP2DetailKra
    {       
        ECutterBracingState BracingState { get; }

        /// <summary>
        /// Uses the same enum type as BracingState, so the two states can be compared directly.
        /// </summary>
        ECutterBracingState BracingHallSensorState { get; }

        int BracingStrength { get; }        

        void SwapBracing();

        float BracingPressure { get; }

        bool IsFrontCameraChannelSet { get; set; }

        void Decrease();

        void Increase();

        event BracingStateChangedEvent OnBracingStateChanged;

        event BracingStateChangedEvent OnBracingHallSensorStateChanged;

        event IsActiveChangedEvent OnFrontCameraActiveChanged;

        event IntegerValueChangedEvent OnBracingStrengthChanged;

        event FloatValueChangedEvent OnBracingPressureChanged;
    }
}
