/*
 * Null-object 3D circle: its center and normal are shared null instances, its radius is NaN, and
 * IsNull is true.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class Circle3DNull : ICircle3D
  {
    public IPoint3D Center { get { return NullObject<IPoint3D, Point3DNull>.Instance; } }
    public IVector3D Normal { get { return NullObject<IVector3D, Vector3DNull>.Instance; } }
    public double Radius { get { return double.NaN; } }
    public bool IsNull { get { return true; } }
    public EShapeType ShapeType { get { return EShapeType.Circle3D; } }
  }
}
