/*
 * Ex protection helper with two CheckInput overloads for one or two strings and a password-based
 * switch-off. Both of its dialogs open over a parent control.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobExtentionForExProtection
    {
        bool CheckInput(string aInput);
        bool SwitchOffExProtection(string aPassword);
        bool CheckInput(string aInput1, string aInput2);
        void ShowDialogToSwitchOffExProtection(IHandledSynchronizable aParentControl);
        void ShowDialogConfigExProtection(IHandledSynchronizable aParentControl);
    }
}
