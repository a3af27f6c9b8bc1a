/*
 * Virtual keyboard entry points that return an IDialogReturn; the first overload defaults every
 * argument, so a bare Show() opens a TrueCenter dialog with max length 9999, no callback, password
 * character '\0' and no upper-case mode.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    public interface IVirtualKeyboard
    {
        IDialogReturn Show(string aCaption = "", string aInitialValue = "",
        string aPreviousValueType = "", EDialogPositions aPosition = EDialogPositions.TrueCenter,
        int aMaxLength = 9999, ValueEnteredHandler aCallback = null, char aPasswordchar = '\0', bool aUpperCase = false, IWin32Window aOwner = null);

        IDialogReturn Show(string aCaption, object aInitialValue,
            string aPreviousValueType, EDialogPositions aPosition, int aMaxLength,
            IWin32Window aOwner = null);
    }
}
