/*
 * Describes a cutter winch as a BP2 feature built on the general winch data. It covers length
 * counting, the water pump, pipe ventilation, blast and the operation mode. Each on/off state is
 * read-only and is requested through its own Set method, while its IsActiveChangedEvent reports
 * the resulting value. Frequencies are whole hertz and the flow rate is a float in liters per
 * second.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICutterWinchData : IWinchData, IBp2Feature
    {
        #region Events

        event IntegerValueChangedEvent OnWaterPumpRotationFrequencyChanged;

        event IntegerValueChangedEvent OnCutterMotorRotationFrequencyChanged;

        event DoubleValueChangedEvent OnLengthCounterChanged;

        event FloatValueChangedEvent OnWaterFlowRateInLiterPerSecondChanged;

        event IsActiveChangedEvent OnIsPipeVentilationOnChanged;

        event IsActiveChangedEvent OnIsWaterPumpOnChanged;

        event IsActiveChangedEvent OnIsBlastOnChanged;

        event CutterWinchOperationModeEvent OnOperationModeChanged;

        event IntegerValueChangedEvent OnSpeedChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Unlike the other measurements this length is writable, so callers can set it directly
        /// and also observe it through OnLengthCounterChanged.
        /// </summary>
        double LengthCounter { get; set; }

        bool IsPipeVentilationOn { get; }

        bool IsWaterPumpOn { get; }

        bool IsBlastOn { get; }

        /// <summary>
        /// Water flow rate in liters per second (l/s)
        /// </summary>
        float WaterFlowRateInLiterPerSecond { get; }

        /// <summary>
        /// Water pump rotation frequency in Herz.
        /// </summary>
        int WaterPumpRotationFrequency { get; set; }

        /// <summary>
        /// Cutter motor rotation frequency in Herz.
        /// </summary>
        int CutterMotorRotationFrequency { get; }

        /// <summary>
        /// The current cutting mode
        /// </summary>
        ECutterWinchOperationMode OperationMode { get; }

        void SetPipeVentilation(bool aIsOn);

        void SetWaterPumpOn(bool aIsOn);

        void SetBlast(bool aIsOn);
        #endregion
    }
}
