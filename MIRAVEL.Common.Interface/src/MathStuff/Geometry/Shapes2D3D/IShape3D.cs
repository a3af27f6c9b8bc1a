/*
 * A 3D shape that adds no members to IShape.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IShape3D : IShape
    {
    }
}
