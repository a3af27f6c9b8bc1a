
namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Contains a point source.
    /// </summary>
    public interface IHasPointSource
    {
        /// <summary>
        ///     The <see cref="EPointSource"/> used to survey the related point.
        /// </summary>
        EPointSource? PointSource { get; set; }
    }
}
