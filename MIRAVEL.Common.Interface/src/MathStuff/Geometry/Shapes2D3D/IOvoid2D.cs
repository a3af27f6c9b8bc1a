/*
 * A 2D ovoid as a rotatable pipe contour, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IOvoid2D : IRotatablePipeContour2D
    {
    }
}
