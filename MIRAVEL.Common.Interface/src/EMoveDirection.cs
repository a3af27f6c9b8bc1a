namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// fully pertaining the mpeg4 definitions.
    /// </summary>
    public enum EMoveDirection
    {
        /// <summary>
        /// The up
        /// </summary>
        Up,

        /// <summary>
        /// The down
        /// </summary>
        Down,

        /// <summary>
        /// The left
        /// </summary>
        Left,

        /// <summary>
        /// The right
        /// </summary>
        Right
    }
}
