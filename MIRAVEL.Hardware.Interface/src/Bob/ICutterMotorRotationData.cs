using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Cutter motor data with speed control.
    /// </summary>
    public interface ICutterMotorRotationData : ICutterMotorData
    {
        #region Events

        /// <summary>
        /// Triggered when the cutter rotation speed changed
        /// </summary>
        event IntDataChangedEventHandler OnCutterRotationSpeedChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Speed in percent; MinMotorRotation and MaxMotorRotation give the rotation range.
        /// </summary>
        int CutterMotorSpeedPercent { get; set; }

        /// <summary>
        /// The minimum motor rotation
        /// </summary>
        int MinMotorRotation { get; }

        /// <summary>
        /// The maximum motor rotation
        /// </summary>
        int MaxMotorRotation { get; }
        #endregion
    }
}
