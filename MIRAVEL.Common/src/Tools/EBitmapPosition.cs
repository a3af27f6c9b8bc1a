/*
 * Bitmap placement positions; CENTER and CENTER_CENTER are aliases with the same value as Center.
 */
namespace MIRAVEL.Common.Tools
{
    public enum EBitmapPosition
    {
        Center,
        Left,
        TopLeft,
        BottomRight,
        BottomLeft,
        BottomCenter,
        Right,
        eSuperposition,
        /// <summary>
        /// Both aliases equal Center (0), so they compare equal and ToString may print either name.
        /// </summary>
        CENTER = Center,
        CENTER_CENTER = Center
    }
}
