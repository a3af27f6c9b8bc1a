using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface of a second level dialog.
    /// </summary>
    public interface IViEdeConfigSecondLevelDialog : IWin32Window
    {
        /// <summary>
        /// Gets syncronize object used for syncronization mechanism.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        /// <summary>
        /// Gets and sets view model of the view.
        /// </summary>
        IVmEdeConfigSecondLevelDialog ViewModel { get; set; }
    }
}
