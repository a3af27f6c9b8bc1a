namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Vertical alignment of overlays.
    /// </summary>
    public enum EVAlignment
    {
        /// <summary>
        /// Zero is Top, so an unset value aligns to the top.
        /// </summary>
        Top = 0,
        Middle = 1,
        Bottom = 2,
        Center = 3
    }
}
