/*
 * A 3D ellipse given by its center, normal and up vectors, and two radii.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IEllipse3D : IShape3D
    {
        IPoint3D CenterPoint { get; }
        IVector3D Normal { get; }
        IVector3D UpVector { get; }
        double R1 { get; }
        double R2 { get; }
    }
}
