/*
 * Holds a 3D circle's center, normal and radius. Only the normal can be replaced after
 * construction.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class Circle3D : ICircle3D
  {
    public Circle3D(IPoint3D aCenter, IVector3D aNormal, double aRadius)
    {
      Center = aCenter;
      Normal = aNormal;
      Radius = aRadius;
    }

    public IPoint3D Center { get; }
    public IVector3D Normal { get; set; } 
    public double Radius { get; }

    public bool IsNull { get { return false; } }
    public EShapeType ShapeType { get { return EShapeType.Circle3D; } }
  }
}
