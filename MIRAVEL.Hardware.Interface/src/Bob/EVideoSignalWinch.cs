namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// the available video-souces of winches
    /// </summary>
    public enum EVideoSignalWinch
    {
        /// <summary>
        /// Explicit values so stored or transmitted numbers keep their meaning.
        /// </summary>
        LateralWinch = 0,
        MainWinch = 1
    }
}
