/*
 * A 3D circle given by its center, normal vector and radius.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface ICircle3D : IShape3D
    {
        IPoint3D Center { get; }
        IVector3D Normal { get; }
        double Radius { get; }
    }
}
