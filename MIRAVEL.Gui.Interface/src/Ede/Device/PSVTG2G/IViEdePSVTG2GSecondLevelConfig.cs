/*
 * Declares a second-level dialog that can serve as an owner window and is filled in from outside
 * only through setters, taking text, check states, EPSVTG2GColor colors and one EPSVTG2GAlpha
 * value. It has no getters, so changes the user makes do not come back through this interface. The
 * matching handlers on IVmEdePSVTG2GSecondLevelConfig take the same color and alpha types.
 */
using System.Windows.Forms;

using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IViEdePSVTG2GSecondLevelConfig : IViEdeConfigSecondLevelDialog, IWin32Window
    {

        void SetTitleTextControl(string title);
        void SetTitleControl(bool isChecked);
        void SetStatus1Control(bool isChecked);
        void SetStatus2Control(bool isChecked);
        void SetOverlayControl(bool isChecked);
        void SetCursorControl(bool isChecked);
        void SetSatDistanceControl(bool isChecked);

        /// <summary>
        /// The enabled state and the checked state have separate setters, so a caller can set
        /// either one without the other.
        /// </summary>
        void SetSpecialLCControlEnabled(bool isEnabled);
        void SetSpecialLCControl(bool isChecked);

        void SetRauschDeltaControl(bool isChecked);
        void SetOverlayFontColorControl(EPSVTG2GColor color);
        /// <summary>
        /// The text background and the system-data background each come as a pair: a check setter
        /// for whether that background is on, and a color setter taking an EPSVTG2GColor.
        /// </summary>
        void SetOverlayBackgroundTextControl(bool isChecked);
        void SetOverlayBackgroundColorTextControl(EPSVTG2GColor color);
        void SetOverlayBackgroundSystemdataControl(bool isChecked);
        void SetOverlayBackgroundColorSystemdataControl(EPSVTG2GColor color);
        void SetOverlayAlphaControl(EPSVTG2GAlpha alpha);
    }
}
