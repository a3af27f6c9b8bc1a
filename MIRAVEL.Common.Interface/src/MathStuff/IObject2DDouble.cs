/*
 * Declares a settable pair of double X and Y coordinates.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IObject2DDouble
    {
        double X { get; set; }
        double Y { get; set; }
    }
}
