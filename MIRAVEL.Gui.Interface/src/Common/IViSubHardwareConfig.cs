/*
 * Sub-config view that exposes its Control, view model, enabled flag and owning tab page.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViSubHardwareConfig
    {
        Control Control { get; }
        IVmSubHardwareConfig ViewModel { get; set; }
        bool IsEnabled { get; }
        EHardwareConfigTabPage ConfigTabPage { get; }
    }
}
