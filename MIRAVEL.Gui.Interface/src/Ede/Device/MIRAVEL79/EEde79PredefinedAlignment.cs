namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Predefined alignments of overlay items.
    /// </summary>
    public enum EEde79PredefinedAlignment
    {
        /// <summary>
        /// AllDown is zero and is the default predefined alignment.
        /// </summary>
        AllDown = 0,
        UpDown = 1,
        Normal = 2
    }
}
