/*
 * Declares a second-level dialog that can serve as an owner window and is driven only through
 * setters. One setter puts the title text in place, and five others set the checked state of a
 * control.
 */
using System.Windows.Forms;




namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IViEdePSCVTG2SecondLevelConfig : IViEdeConfigSecondLevelDialog, IWin32Window
        {

        void SetTitleTextControl(string aTitle);
        void SetTitleControl(bool isChecked);
        void SetStatus1Control(bool isChecked);
        void SetStatus2Control(bool isChecked);
        void SetOverlayControl(bool isChecked);
        void SetCursorControl(bool isChecked);

    }
}
