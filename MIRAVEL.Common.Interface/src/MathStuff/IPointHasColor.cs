using System.Drawing;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Describes somehing that contains a point and a color for visualizing the point.
    /// </summary>
    public interface IPointHasColor
    {
        /// <summary>
        ///     Gets the color by wich the point should be visualized.
        /// </summary>
        Color Color { get; }
    }
}
