namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Cutter types
    /// </summary>
    public enum ECutterType
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Tractor Gator Cutter
        /// </summary>
        TractorGator,

        /// <summary>
        /// Nano Gator Cutter
        /// </summary>
        NanoGator,
        None, MicroGator
    }
}
