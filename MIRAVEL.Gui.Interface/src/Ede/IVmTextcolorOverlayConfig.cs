using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Receives font colour and shading choices from the view and applies them.
    /// </summary>
    public interface IVmTextcolorOverlayConfig
    {
        /// <summary>
        /// Gets the black font color switch state and sets its property
        /// </summary>
        void OnClickFontColor(EEde79FontColor FontColor);

        /// <summary>
        /// Gets the text shading switch and sets its property
        /// </summary>
        void OnClickToggleTextShading(EEde79Toggle TextShading);
    }
}
