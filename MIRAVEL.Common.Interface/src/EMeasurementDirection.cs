namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EMeasurementDirection
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// The forward
        /// </summary>
        Forward = 0,
        /// <summary>
        /// The backward
        /// </summary>
        Backward
    }
}
