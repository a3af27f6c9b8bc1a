/*
 * Declares the handler side of the second-level dialog. It has three argument-less commands, four
 * toggle handlers and two font color handlers that carry the chosen values, plus a step on to
 * system-data configuration. Unlike IVmEdeWKISecondLevelConfig, it holds no device property.
 */
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IVmEdeiPEKSecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        void OnClickClearOverlay();
        void OnClickDistanceToZero();
        void OnClickLisyDistanceToZero();
        void OnClickToggleOverlay(EEde79Toggle Overlay);
        void OnClickToggleTextShading(EEde79Toggle TextShading);
        void OnClickToggleDataShading(EEde79Toggle DataShading);
        void OnClickToggleSystemlineShading(EEde79Toggle SystemlineShading);
        void OnClickFontColor(EEde79FontColor FontColor);
        void OnClickFontColorSystemline(EEde79FontColor FontColor);
        void OnClickConfigSystemData();
    }
}
