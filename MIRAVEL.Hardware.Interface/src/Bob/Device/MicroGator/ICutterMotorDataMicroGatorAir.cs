/*
 * Cutter motor data for MicroGator air cutters that adds a motor rotation pressure value and its
 * change event.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.MicroGator
{
    public interface ICutterMotorDataMicroGatorAir : ICutterMotorData, IBp2Feature, IBP2DetailKra
    {
        event PressureValueChangedEvent OnCutterMotorPressureMicroGatorAirChanged;

        float CutterMotorRotationPressureMicroGatorAir { get; }
    }
}
