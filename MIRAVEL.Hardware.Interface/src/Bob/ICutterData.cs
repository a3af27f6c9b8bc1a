using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Temperature, humidity, error and mode state of the cutter.
    /// </summary>
    public interface ICutterData : ICutterMotorRotationData
    {
        #region Events

        /// <summary>
        /// Triggered when the temperature changed
        /// </summary>
        event IntDataChangedEventHandler OnTemperatureChanged;

        /// <summary>
        /// Triggered when the humidity changed
        /// </summary>
        event IntDataChangedEventHandler OnHumidityChanged;

        /// <summary>
        /// Triggered when the timeout changed
        /// </summary>
        event BoolDataChangedEventHandler OnTimeoutKraChanged;

        /// <summary>
        /// Triggered when the motor error state changed
        /// </summary>
        event BoolDataChangedEventHandler OnMotorErrorChanged;

        /// <summary>
        /// Triggered when the temperature warning state changed
        /// </summary>
        event BoolDataChangedEventHandler OnTemperatureWarningChanged;

        /// <summary>
        /// Triggered when the Snake Mode state changed
        /// </summary>
        event BoolDataChangedEventHandler OnSnakeModeChanged;

        /// <summary>
        /// Triggered when the cutter motor amperage changed
        /// </summary>
        event IntDataChangedEventHandler OnCutterMotorAmperageChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Cutter temperature; TemperatureWarning is derived from it.
        /// </summary>
        int Temperature { get; }

        /// <summary>
        /// OnCutterMotorAmperageChanged reports changes.
        /// </summary>
        int CutterMotorAmperage { get; }

        /// <summary>
        /// OnHumidityChanged reports changes.
        /// </summary>
        int RelativeHumidity { get; }

        /// <summary>
        /// OnTimeoutKraChanged reports changes.
        /// </summary>
        bool TimeoutKra { get; }

        /// <summary>
        /// OnMotorErrorChanged reports changes.
        /// </summary>
        bool MotorError { get; }

        /// <summary>
        /// Returns true when the tmeperature goes higher than 70 degree Celsius.
        /// Indicates that the cutter should get shut down.
        /// </summary>
        bool TemperatureWarning { get; }

        /// <summary>
        /// Returns whether the <see cref="ECommandTypes.KRA_SNAKE_MODE_ACTIVE"/> is active or not
        /// </summary>
        bool SnakeModeActive { get; set; }
        #endregion
    }
}
