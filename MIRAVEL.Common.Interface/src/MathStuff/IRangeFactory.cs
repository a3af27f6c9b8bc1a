namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Creates ranges with or without initial limits.
    /// </summary>
    public interface IRangeFactory
    {
        /// <summary>
        ///     Creates a new instance of <see cref="IRange" /> with no bounds.
        /// </summary>
        IRange Create();

        /// <summary>
        ///     Creates a new instance of <see cref="IRange" /> with given bounds.
        /// </summary>
        /// <param name="aLowerLimit">Lower bound of the range.</param>
        /// <param name="aUpperLimit">Upper bound of the range.</param>
        IRange Create(double aLowerLimit, double aUpperLimit);
    }
}
