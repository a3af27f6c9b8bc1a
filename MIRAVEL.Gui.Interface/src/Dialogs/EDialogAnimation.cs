namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Enumeration zur Definition der Animation beim Einblenden von 
    /// Dialogen.
    /// </summary>
    public enum EDialogAnimation
    {
        /// <summary>
        /// Keine Animation.
        /// </summary>
        None,
        /// <summary>
        /// "Herausschieben" eines Panels.
        /// </summary>
        Slide,
        /// <summary>
        /// Einblende-Effekt.
        /// </summary>
        Blend,
        Default
    }
}
