using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Dps
{
    /// <summary>
    /// Interface IVmDspInfoPanel
    /// <para>ViewModel of DspInfoPanel</para>
    /// </summary>
    public interface IVmDpsInfoPanel : IVmDeviceBase
    {
        /// <summary>
        /// View of DspInfoPanel, set is needed to initialize PressureChanged event
        /// </summary>
        IViDspInfoPanel View { get; set; }

        /// <summary>
        /// Function to show dialog for zero compensation
        /// </summary>
        void ShowZeroCompensationDialog();

        /// <summary>
        /// Do zero compensation
        /// </summary>
        void DoTheZeroCompensation();

        /// <summary>
        /// Initialize the view model
        /// </summary>
        void Initialize();
    }
}
