namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Ereignismethode, für den Tastendruck "Enter".
    /// </summary>
    public delegate void RepeatKeyEventHandler();
}
