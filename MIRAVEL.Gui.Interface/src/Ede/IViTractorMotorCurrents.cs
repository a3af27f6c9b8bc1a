using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface for traktor motor currents.
    /// </summary>
    public interface IViTractorMotorCurrents
    {
        /// <summary>
        /// View model that feeds the motor values below; set it before the values are expected to
        /// update.
        /// </summary>
        IVmTractorMotorCurrents VmTractorMotorCurrents { get; set; }

        #region to treat as a class list binding-object

        /// <summary>
        /// Gets and sets speed to show on panel.
        /// </summary>
        int MotorVoltagePercentLeft { get; set; }

        /// <summary>
        /// Gets and sets speed to show on panel.
        /// </summary>
        int MotorVoltagePercentRight { get; set; }

        /// <summary>
        /// Gets and sets speed to show on panel.
        /// </summary>
        int MotorCurrentPercentLeft { get; set; }

        /// <summary>
        /// Gets and sets speed to show on panel.
        /// </summary>
        int MotorCurrentPercentRight { get; set; }

        /// <summary>
        /// Shows speed on panel.
        /// </summary>
        /// <param name="aShowBoth">True for speedo left and right bars visible. False for speedo as single bar.</param>
        void ShowLeftAndRightCurrentBar(bool aShowBoth);

        #endregion
    }
}
