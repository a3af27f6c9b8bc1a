using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Text colour and shading controls; TextShadingEnable is write only and only governs whether
    /// the shading control can be used.
    /// </summary>
    public interface IViTextcolorOverlayConfig
    {
        /// <summary>
        /// Gets or sets the text shading visually enabled
        /// </summary>
        bool TextShadingEnable { set; }

        /// <summary>
        /// Gets or sets the text shading state
        /// </summary>
        EEde79Toggle TextShading { get; set; }

        /// <summary>
        /// Gets or sets state of the  font color switch
        /// </summary>
        EEde79FontColor FontColor { get; set; }
    }
}
