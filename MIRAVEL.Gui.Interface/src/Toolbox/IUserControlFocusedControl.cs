using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    ///      For focused editing control in UserControl 
    /// </summary>
    public interface IUserControlFocusedControl
    {
        /// <summary>
        /// Control inside the user control that has the editing focus.
        /// </summary>
        Control TheFocusedControl { get; set; }
    }
}
