namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Horizontale Ausrichtung der Informationen
    /// </summary>
    public enum EHAlignment
    {
        /// <summary>
        /// Linksbündig
        /// </summary>
        Near = 0,

        /// <summary>
        /// Zentriert
        /// </summary>
        Center = 1,

        /// <summary>
        /// Rechtsbündig
        /// </summary>
        Far = 2,
        Left = 3,
        Right = 4
    }
}
