/*
 * Declares the OSD control view with its view model link, sync object, and Enabled and Visible
 * flags.
 */
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViOSDControl
    {
        IVmOSDControl ViewModel { get; set; }

        ISynchronizeInvoke SynchronizingObject { get; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
    }
}
