/*
 * Names the color target being chosen, with None meaning no target.
 */
namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
    public enum eColorChooser
    {
        FontColor,
        TextShading,
        SystemShading,
        None
    }
}
