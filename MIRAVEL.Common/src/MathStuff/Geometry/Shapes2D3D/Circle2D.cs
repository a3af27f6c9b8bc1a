/*
 * A circle stored as a pipe contour with a width-to-height ratio of 1, so its height always
 * follows its width.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class Circle2D : PipeContour2DBase, ICircle2D
  {
    public Circle2D(IPoint2D aCenter, double aRadius) :
      base(EShapeType.Circle2D, EContourClassType.Convex, 1, aCenter, aRadius)
    {
    }

    public override double GetArea()
    {
      // Example: width 4 gives radius 2 and an area of 4 * PI, about 12.57.
      return (GetWidth()/2)*(GetWidth()/2)*System.Math.PI;
    }

    public override object Clone()
    {
      return new Circle2D(CenterPosition.Clone() as IPoint2D, GetWidth()/2);
    }
  }
}
