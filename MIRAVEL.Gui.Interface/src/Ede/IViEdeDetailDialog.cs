using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface of EDE Dialog.
    /// </summary>
    public interface IViEdeDetailDialog : IWin32Window, Common.IScrollablePage
    {

        /// <summary>
        /// Gets and sets viw model of the view.
        /// </summary>
        IVmEdeDetailDialog ViewModel { get; set; }
    }
}
