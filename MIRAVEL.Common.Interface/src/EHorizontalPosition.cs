namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// The position of text in Layer
    /// </summary>
    public enum EHorizontalPosition
    {
        /// <summary>
        /// Horizontal left
        /// </summary>
        Left,

        /// <summary>
        /// The horizontal center
        /// </summary>
        Center,

        /// <summary>
        /// Horizontal right
        /// </summary>
        Right
    }
}
