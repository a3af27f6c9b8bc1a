/*
 * Shows the virtual keyboard configured by a mask parameter object, with an optional owner window.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    public interface IVirtualKeyboardMaskByPropertyRule
    {
        IDialogReturn ShowVirtualKeyboard(IVirtualKeyboardMaskParams aVirtualKeyboardParams, IWin32Window aOwner = null);
    }
}
