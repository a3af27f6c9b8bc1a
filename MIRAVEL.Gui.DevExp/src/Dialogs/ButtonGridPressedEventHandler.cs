/*
 * Handler signature receiving the sender and the pressed grid button's data.
 */
namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public delegate void ButtonGridPressedEventHandler(object aSender, ButtonGridData aButtonGridData);
}
