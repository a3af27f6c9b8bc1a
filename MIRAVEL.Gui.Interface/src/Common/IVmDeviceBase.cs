/*
 * Contract for a device view model: marshal a MethodInvoker through BeginInvoke, refresh the view,
 * and set enabled state and panel visibility.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmDeviceBase
    {
        void BeginInvoke(MethodInvoker aMethod);
        void UpdateView();
        bool Enabled { set; }
        bool PanelVisible { set; }
    }
}
