namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Possibly unused
    /// </summary>
    public enum EMeasurenemtPerspectiveSpecificViewer
    {
        /// <summary>
        /// The panoramo
        /// </summary>
        Panoramo,

        /// <summary>
        /// The M peg
        /// </summary>
        MPeg,

        /// <summary>
        /// The live
        /// </summary>
        Live
    }
}
