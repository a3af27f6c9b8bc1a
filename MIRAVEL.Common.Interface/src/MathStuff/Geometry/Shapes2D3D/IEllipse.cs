/*
 * A 2D ellipse with a center, two radii and an angle, plus a settable parameter array.
 */
using System.Runtime.InteropServices;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    /// <summary>
    /// Hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public interface IEllipse
    {
        IPoint2D Center { get; }
        double Rx { get; }
        double Ry { get; }
        double Angle { get; }
        double[] Parameters { get; set; }
    }
}
