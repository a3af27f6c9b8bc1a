/*
 * Produces the screen info for one WinForms Screen.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Device
{
    public interface IScreenInfoDeterminator
    {
        IScreenInfo DetermineScreenInfos(Screen aScreen);
    }
}
