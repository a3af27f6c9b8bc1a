namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Contains specialized methods for creating instances of <see cref="IPointSegmentIndexByDistance"/>.
    /// </summary>
    public interface IPointSegmentIndexByDistanceBuilder
    {
        /// <summary>
        /// Creates an <see cref="IPointSegmentIndexByDistance"/> instance that returns -1 as an index
        /// for all distances less or equal 0.
        /// </summary>
        IPointSegmentIndexByDistance CreateLessEqualZeroToIndexNegativeOne();
        /// <summary>
        /// Creates an <see cref="IPointSegmentIndexByDistance"/> instance that returns -1 as an index
        /// for all distances less 0.
        /// </summary>
        IPointSegmentIndexByDistance CreateLessZeroToIndexNegativeOne();
    }
}
