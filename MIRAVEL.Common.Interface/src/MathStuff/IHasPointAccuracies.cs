
namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Contains a position accuracy and a height accuracy.
    /// </summary>
    public interface IHasPointAccuracies
    {
        /// <summary>
        /// Nullable so that a point with no recorded position accuracy keeps null instead of a
        /// default enum value.
        /// </summary>
        EAccuracyPosition? AccuracyPosition { get; set; }

        /// <summary>
        /// Nullable for the same reason; a missing height accuracy stays null.
        /// </summary>
        EAccuracyHeight? AccuracyHeight { get; set; }
    }
}
