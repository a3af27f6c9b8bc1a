using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Gemeinsames Interface der Funktion des ViewModel von Eingang und Norm
    /// </summary>
    public interface IVmVideoInputNormConfig
    {
        /// <summary>
        /// Input and norm handlers shared by several device dialogs.
        /// </summary>
        IViVideoInputNormConfig ViewVideoInputNormConfig { get; set; }

        void OnVideoInputChanged(EVideoInput aVideoInput);

        void OnVideoNormChanged(EVideoNorm aVideoNorm);

        /// <summary>
        /// Reports the HD-SDI norm separately from the normal one.
        /// </summary>
        void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI);
    }
}
