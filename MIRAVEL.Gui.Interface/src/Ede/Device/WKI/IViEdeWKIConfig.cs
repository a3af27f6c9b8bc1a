/*
 * Declares a detail dialog that can serve as an owner window and carries its one-time
 * configuration view in a settable property.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IViEdeWKIConfig : IViEdeDetailDialog, IWin32Window
    {
        IViEdeWKIOneTimeConfig ViewOneTime { get; set; }
    }
}
