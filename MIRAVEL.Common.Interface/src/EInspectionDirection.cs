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
        ECSTRKA_NachUnten, Upstream, Downstream, ECSTRKA_NachOben, None, Backward360, Forward360, Backwards,
        Undefined, Forward, Backward, InspectionDirection, ContraInspectionDirection, Forwards
    }
}
