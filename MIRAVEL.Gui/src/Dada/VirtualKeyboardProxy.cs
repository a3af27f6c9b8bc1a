/*
 * Opens the text input dialog. The full overload copies caption, start text, subject, position,
 * value callback, upper-case flag, length limit and password character onto the dialog data, then
 * shows it as a String dialog under an optional owner window. The short overload turns any start
 * value into invariant text and forwards it with no callback, no password character and no
 * upper-casing.
 */
using System.Globalization;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Dada
{
    /// <summary>
    /// Texteingabe über den Eingabedialog "String" des Dialog-ViewModels ("InputDialogVm").
    /// </summary>
    public class VirtualKeyboardProxy : IVirtualKeyboard
    {
        /// <summary>
        /// With only defaults, a call opens a centred, empty dialog with a 9999 character limit and
        /// the null character as password character.
        /// </summary>
        public IDialogReturn Show(string aCaption = "", string aInitialValue = "", string aPreviousValueType = "",
            EDialogPositions aPosition = EDialogPositions.TrueCenter, int aMaxLength = 9999, ValueEnteredHandler aCallback = null,
            char aPasswordchar = '\0', bool aUpperCase = false, IWin32Window aOwner = null)
        {
            IDialogData data = ContainerProvider.GetInstance<IDialogData>("DialogData");
            data.Label = aCaption;
            data.InitialValue = aInitialValue;
            data.Subject = aPreviousValueType;
            data.Position = aPosition;
            data.ValueEnteredCallback = aCallback;
            data.UpperCase = aUpperCase;
            data.InputRestriction.MaxLength = aMaxLength;
            data.InputRestriction.PasswordCharacter = aPasswordchar;
            // Besides the data, only the owner window reaches the view model.
            return ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm").ShowDialog(EInputDialogs.String, data, aOwner);
        }

        public IDialogReturn Show(string aCaption, object aInitialValue, string aPreviousValueType, EDialogPositions aPosition,
            int aMaxLength, IWin32Window aOwner = null)
        {
            return Show(aCaption, System.Convert.ToString(aInitialValue, CultureInfo.InvariantCulture), aPreviousValueType,
                aPosition, aMaxLength, null, '\0', false, aOwner);
        }
    }
}
