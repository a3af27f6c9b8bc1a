using MIRAVEL.Common.Interface.IntrinsicProxy;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Callback, das aufgerufen wird, wenn der Virtuelle
    /// Tastaturdialog geschlossen wird.
    /// </summary>
    /// <param name="aCurrentValue">Der aktuelle Inhalt des Strings</param>
    /// <param name="aLastEnteredChar">Zuletzt eingegebenes Zeichen</param>
    public delegate void ValueEnteredHandler(string aCurrentValue,
        IIntrinsic<char> aLastEnteredChar);
}
