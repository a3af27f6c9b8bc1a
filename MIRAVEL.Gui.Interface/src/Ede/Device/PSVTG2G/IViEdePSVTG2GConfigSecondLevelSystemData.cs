/*
 * Declares a dialog that can serve as an owner window and whose one added member shows or hides a
 * single field, named by an EPSVTG2GSwitchItem value.
 */
using System.Windows.Forms;

using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IViEdePSVTG2GConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        void SetFieldVisibility(EPSVTG2GSwitchItem aField, bool isVisible);
    }
}
