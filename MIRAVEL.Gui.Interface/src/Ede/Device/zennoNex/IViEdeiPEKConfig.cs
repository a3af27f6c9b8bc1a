/*
 * Declares a detail dialog that can serve as an owner window and carries its one-time
 * configuration view in a settable property.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKConfig : IViEdeDetailDialog, IWin32Window
    {
        IViEdeiPEKOneTimeConfig ViewOneTime { get; set; }
    }
}
