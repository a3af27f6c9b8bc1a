namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Describes the available ExtensionKit Devices
    /// </summary>
    public enum EExtensionKitDevices
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The mini light
        /// </summary>
        MiniLite = 1,
        /// <summary>
        /// The mini light2
        /// </summary>
        MiniLite2 = 2,
        /// <summary>
        /// The mini light3
        /// </summary>
        MiniLite3 = 3,
        /// <summary>
        /// The audio box
        /// </summary>
        AudioBox = 4,
        /// <summary>
        /// The box b
        /// </summary>
        BoxB = 5,
        /// <summary>
        /// The FKT box
        /// </summary>
        FktBox = 6,
        NONE, MINILITE2, MINILITE2SL, MINILITE2BL, AudioVoipDevice, LicFrame_MiniLite_HQ,
        LicFrame_MiniLite_HD, LicFrame_MannedEntry
    }
}
