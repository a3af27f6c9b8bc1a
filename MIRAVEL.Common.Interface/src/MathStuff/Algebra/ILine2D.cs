using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describes a two-dimensional line defined by two points.
    /// </summary>
    public interface ILine2D : ICanBeNull
    {
        /// <summary>
        /// First of the two points that define the line.
        /// </summary>
        IPoint2D First { get; set; }
        /// <summary>
        /// Second defining point; if it equals the first, there is no direction.
        /// </summary>
        IPoint2D Second { get; set; }
    }
}
