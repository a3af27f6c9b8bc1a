/*
 * Marks a right triangle side as a cathetus, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleCathetus : IRightTriangleSide
    {
    }
}
