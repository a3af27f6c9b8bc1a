namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Differentiated between Main Device and Follower Device
    /// </summary>
    public enum EExtensionKitDevice
    {
        /// <summary>
        /// Main Device
        /// </summary>
        MainDevice,
        /// <summary>
        /// Follower Device
        /// </summary>
        FollowerDevice,
        HdWinch_Gen2,
        LisyDevice,
        None,
        Unknown
    }
}
