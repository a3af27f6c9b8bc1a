namespace MIRAVEL.Common.Interface
{
    /// <summary>
    ///     Describes the supported LISY devices.
    /// </summary>
    public enum ELisyDevices
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The lisy
        /// </summary>
        LISY = 1,
    }
}
