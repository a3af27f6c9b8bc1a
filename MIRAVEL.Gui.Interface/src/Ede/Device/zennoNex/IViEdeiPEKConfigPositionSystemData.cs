/*
 * Extends the shared IViEde79ConfigPositionSystemData view into a second-level dialog that can
 * serve as an owner window, and adds InitDeType to set it up with a DE03 flag.
 */
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKConfigPositionSystemData : IViEde79ConfigPositionSystemData, IViEdeConfigSecondLevelDialog, IWin32Window
    {
        void InitDeType(bool aIsDE03);
    }
}
