namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Answer of a dialog; the first values follow System.Windows.Forms.DialogResult.
    /// </summary>
    public enum EDialogResult
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
        ButtonCancel
    }

    /// <summary>
    /// Tells whether the virtual keyboard of an editor is shown now.
    /// </summary>
    public class VirtualKeyboardShownEventArgs : System.EventArgs
    {
        public VirtualKeyboardShownEventArgs(bool aIsShown)
        {
            IsShown = aIsShown;
        }

        public bool IsShown { get; }
    }
}
