namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Alignment of overlay items.
    /// </summary>
    public enum EEde79OverlayAlignment
    {
        /// <summary>
        /// Zero to two are horizontal and three to five vertical, so one enum carries both axes.
        /// </summary>
        Left = 0,
        Center = 1,
        Right = 2,
        Top = 3,
        Middle = 4,
        Bottom = 5
    }
}
