/*
 * A 2D circle as a pipe contour that is not rotatable.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface ICircle2D : IPipeContour2D
    {
    }
}
