namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Implementiert die Schnittstelle des Ereignisses, wenn die Höhe einer Caption sich verändert
    /// hat bzw. über ein EnsureLayout geprüft wird.
    /// </summary>
    public delegate void CaptionHeightChangedHandler(int aCaptionHeight);
}
