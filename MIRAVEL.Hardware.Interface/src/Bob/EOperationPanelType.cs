namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Definition of available opertion panels
    /// </summary>
    public enum EOperationPanelType
    {
        /// <summary>
        /// No opertion panel
        /// </summary>
        None = 0,
        /// <summary>
        /// T82 panel
        /// </summary>
        BP10 = 1
    }
}
