namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum ELiftDevices
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The hek
        /// </summary>
        HEK = 1,

        /// <summary>
        /// The panoramo
        /// </summary>
        Panoramo,

        /// <summary>
        /// The LISY
        /// </summary>
        Lisy,

        /// <summary>
        /// The t66
        /// </summary>
        T66,
        LISY, CCLIFT
    }
}
