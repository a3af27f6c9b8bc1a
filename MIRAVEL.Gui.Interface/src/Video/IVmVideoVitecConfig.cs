using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface für ViVdeoVitecConfig , dessen Gemeinsamkeit mit den 4c9 / vm42 deutlich wird
    /// </summary>
    public interface IVmVideoVitecConfig : IVmVideoDetailDialog, IVmVideoInputNormConfig
    {
        /// <summary>
        /// Opens the device's own property dialog.
        /// </summary>
        void OnClickCallPropertyDialog();

        /// <summary>
        /// Returns whether automatic configuration worked.
        /// </summary>
        bool OnAutoConfig();
    }
}
