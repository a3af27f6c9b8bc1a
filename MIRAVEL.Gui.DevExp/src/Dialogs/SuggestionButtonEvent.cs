namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Signature for "SuggestionButtonPressed"
    /// </summary>
    /// <param name="aText">Text of the Button</param>
    /// <param name="aInstant">if the button prefers the "Instant" mode</param>
    public delegate void SuggestionButtonEvent(string aText, bool aInstant);
}
