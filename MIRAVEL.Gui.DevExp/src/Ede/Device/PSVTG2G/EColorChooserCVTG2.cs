/*
 * Picks which color is edited: font, text shading, system shading, or none.
 */
namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
    public enum EColorChooserCVTG2
    {
        FontColor,
        TextShading,
        SystemShading,
        None
    }
}
