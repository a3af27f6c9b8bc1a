using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Cutter module data parsed from kra commands.
    /// </summary>
    public interface ICutterModuleData : IBp2Feature, IBP2DetailKra
    {
        #region Events

        /// <summary>
        /// Triggered when the motor winding temperature changed
        /// </summary>
        event IntegerValueChangedEvent OnMotorWindingTemperatureChanged;
        #endregion

        #region Properties

        /// <summary>
        /// OnMotorWindingTemperatureChanged reports changes.
        /// </summary>
        int MotorWindingTemperature { get; }
        #endregion
    }
}
