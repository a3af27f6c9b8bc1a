/*
 * Marks a right triangle side as the hypotenuse, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleHypotenuse : IRightTriangleSide
    {
    }
}
