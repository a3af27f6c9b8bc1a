using MIRAVEL.Common.Interface.Tools;
using System.Drawing;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Represents a position in a two dimension space.
    /// </summary>
    public interface IPoint2DFromPointF : IPoint2D
    {
        /// <summary>
        /// The underlying PointF, with float precision.
        /// </summary>
        PointF PointF { get; set; }
    }
}
