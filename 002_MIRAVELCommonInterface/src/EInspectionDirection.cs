namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EInspectionDirection
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// The down stream
        /// </summary>
        DownStream = 0,

        /// <summary>
        /// The up stream
        /// </summary>
        UpStream,
    }
}
