/*
 * A 2D ellipse as a rotatable pipe contour, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IEllipse2D : IRotatablePipeContour2D
    {
    }
}
