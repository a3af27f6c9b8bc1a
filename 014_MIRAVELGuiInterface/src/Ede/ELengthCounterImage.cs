namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Images shown in the length counter display.
    /// </summary>
    public enum ELengthCounterImage
    {
        /// <summary>
        /// NoImage is zero, so a default-initialized value shows no image.
        /// </summary>
        NoImage = 0,
        Traktor = 1,
        ElectricPush = 2
    }
}
