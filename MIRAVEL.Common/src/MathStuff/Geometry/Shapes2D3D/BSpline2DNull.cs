/*
 * Null-object B-spline: orders read -1, each read of ControlPoints returns a new empty array,
 * Translate does nothing, and Clone returns a new null instance.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class BSpline2DNull : IBSpline2D
  {
    public bool IsNull { get { return true; } }
    
    public int SplineOrder {get { return -1;} }
    public int ContinuityOrder { get { return -1; } }
    public IEnumerable<IBSplineControlPoint2D> ControlPoints { get { return new IBSplineControlPoint2D[]{}; } }
    public EShapeType ShapeType { get { return EShapeType.BSpline; } }
    
    public void Translate(IVector2D aMotion)
    {
    }

    public virtual object Clone()
    {
      return new BSpline2DNull();
    }
  }
}
