/*
 * Device view with enabled and panel-visible flags and a BeginUpdate and EndUpdate pair to call
 * around changes.
 */
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViDeviceBase : IHandledSynchronizable
    {
        bool Enabled { get; set; }
        bool PanelVisible { get; set; }
        void BeginUpdate();
        void EndUpdate();
    }
}
