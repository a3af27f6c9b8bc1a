/*
 * A right triangle side with a settable length; it can report being null.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSide : ICanBeNull
    {
        double Lenght { get; set; }
    }
}
