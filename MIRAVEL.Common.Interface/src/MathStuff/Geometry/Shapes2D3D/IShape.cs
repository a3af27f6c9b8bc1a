/*
 * The base for shapes: a shape type, and the ability to report being null.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IShape : ICanBeNull
    {
        EShapeType ShapeType { get; }
    }
}
