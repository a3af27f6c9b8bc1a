using MIRAVEL.Hardware.Interface.Common;
namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Interface for MIRAVEL79 section in ede config dialog as viewmodel.
    /// </summary>
    public interface IVmEdeMIRAVEL79Config : IVmEdeDetailDialog
    {

        /// <summary>
        /// Forces Miravel79 to do a factory reset.
        /// </summary>
        void OnReset();
    }
}
