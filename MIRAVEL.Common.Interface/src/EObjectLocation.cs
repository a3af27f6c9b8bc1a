namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Determines a position of text in Layer of MIRAVEL MPeg4 Viewer.
    /// </summary>
    public enum EObjectLocation
    {
        /// <summary>
        /// The middle left
        /// </summary>
        MiddleLeft = 1,
        /// <summary>
        /// The middle center
        /// </summary>
        MiddleCenter = 2,
        /// <summary>
        /// The middle right
        /// </summary>
        MiddleRight = 3,
        /// <summary>
        /// The TOP center
        /// </summary>
        TopCenter = 4,
        /// <summary>
        /// The TOP left
        /// </summary>
        TopLeft = 5,
        /// <summary>
        /// The TOP Right
        /// </summary>
        TopRight = 6,
        /// <summary>
        /// Bottom center
        /// </summary>
        BottomCenter = 7,
        /// <summary>
        /// The bottom left
        /// </summary>
        BottomLeft = 8,
        /// <summary>
        /// Bottom right
        /// </summary>
        BottomRight = 9,
        Center
    }
}
