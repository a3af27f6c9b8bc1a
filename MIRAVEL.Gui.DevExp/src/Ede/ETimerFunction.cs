namespace MIRAVEL.Gui.DevExp.Ede
{
    /// <summary>
    /// Function of the Ede Navigation Button Timer (for Repeat timing and delay).
    /// </summary>
    internal enum ETimerFunction
    {
        /// <summary>
        /// Selects what the repeat timer does on each tick while a plus or minus button is held.
        /// </summary>
        HoldingCurrentPlus,
        HoldingCurrentMinus
    }
}
