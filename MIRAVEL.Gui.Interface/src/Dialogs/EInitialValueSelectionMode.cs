namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Decides whether the initial text is selected or where the cursor starts; DontCare leaves it
    /// to the dialog.
    /// </summary>
    public enum EInitialValueSelectionMode
    {
        /// <summary>
        /// No preference
        /// </summary>
        DontCare,

        /// <summary>
        /// All
        /// </summary>
        All,

        /// <summary>
        /// Cursor in front of text
        /// </summary>
        NoneCursorInFront,

        /// <summary>
        /// Cursor at the end of the text
        /// </summary>
        NoneCursorBehind,
        CursorAtEnd,
        Empty,
        FirstLineSelected
    }
}
