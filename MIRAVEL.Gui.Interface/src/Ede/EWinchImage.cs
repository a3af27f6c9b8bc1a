namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Images of the winch button.
    /// </summary>
    public enum EWinchImage
    {
        /// <summary>
        /// Zero is WinchOff, the state a default-initialized value takes.
        /// </summary>
        WinchOff = 0,
        WinchOn = 1,
        Decoupled = 2,
        Coupled = 3
    }
}
