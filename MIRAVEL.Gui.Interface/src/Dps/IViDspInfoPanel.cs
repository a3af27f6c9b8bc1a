using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Dps
{
    /// <summary>
    /// Interface IViDspInfoPanel
    /// <para>View for DspInfoPanel</para>
    /// </summary>
    public interface IViDspInfoPanel : IViDeviceBase
    {
        /// <summary>
        /// Reference to <see cref="IVmDpsInfoPanel"/> object.
        /// View model for DpsInfoPanel
        /// </summary>
        IVmDpsInfoPanel ViewModel { get; set; }

        /// <summary>
        /// Sets PictureBox Icon of DP-Box
        /// </summary>
        EDpsDeviceIcon DpsDeviceIcon { set; get; }

        /// <summary>
        /// Sets current Pressure value
        /// </summary>
        string PressureValue { set; get; }

        /// <summary>
        /// Sets Active state of ZeroCompensation button
        /// </summary>
        bool ButtonZeroCompensationEnabled { get; set; }

        /// <summary>
        /// Sets ZeroCompensation to System
        /// </summary>
        bool ZeroCompensationExists { get; set; }
    }
}
