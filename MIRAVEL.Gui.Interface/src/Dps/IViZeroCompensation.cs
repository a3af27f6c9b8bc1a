using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dps
{
    /// <summary>
    /// Interface IViZeroCompensation
    /// <para>View-Interface to get information about running hardware and ZeroCompensation</para>
    /// </summary>
    public interface IViZeroCompensation
    {
        /// <summary>
        /// Reference to  <see cref="IVmDpsInfoPanel"/> object.
        /// View model for DspInfoPanel
        /// </summary>
        IVmDpsInfoPanel ViewModel { get; set; }

        /// <summary>
        /// Function to show ZeroCompensation dialog
        /// </summary>
        /// <returns>DialogResult of Form-Dialog</returns>
        DialogResult ShowDialog();

        /// <summary>
        /// Resets the dialog properties to present a 'fresh' zero compensation dialog
        /// </summary>
        void ResetDialog();

        /// <summary>
        /// Indicates the running state of Hardware
        /// </summary>
        bool HardwareRuns { get; set; }

        /// <summary>
        /// Current pressure value as string
        /// </summary>
        string PressureValue { get; set; }

        /// <summary>
        /// New hardware pressure value to set for zero compensation
        /// </summary>
        string PressureValueHardware { get; set; }
    }
}
