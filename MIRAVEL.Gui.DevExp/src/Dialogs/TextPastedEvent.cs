namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Eventmethode für die Behandlung von paste-Textereignissen.
    /// </summary>
    public delegate void TextPastedEvent(string aText);
}
