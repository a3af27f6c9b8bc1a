/*
 * Date and time input: shows a dialog in the given mode at a position plus offset, with an
 * optional owner and a hideable clear button, and returns an IDialogReturn.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    public interface IDateTimeInput
    {
        IDialogReturn Show(string aCaption, object aInitialValue,
            EDialogPositions aPosition, System.Drawing.Point aPositionOffset, EDateTimeDialogModes aDialogMode, IWin32Window aOwner = null, bool aHideClearButton = false);
    }
}
