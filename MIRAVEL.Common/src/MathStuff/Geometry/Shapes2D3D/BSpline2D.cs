/*
 * An open 2D B-spline made of an order, a continuity order and control points. The protected
 * constructor lets subclasses set another shape type. Translate moves every control point in place
 * after calling a hook, which subclasses override to move their own extra geometry. Clone builds a
 * new spline from copies of the control points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public class BSpline2D : IBSpline2D
  {
    public BSpline2D(int aSplineOrder, int aContinuityOrder, IEnumerable<IBSplineControlPoint2D> aControlPoints)
      : this(aSplineOrder, aContinuityOrder, aControlPoints, EShapeType.BSpline)
    { }

    protected BSpline2D(int aSplineOrder, int aContinuityOrder, IEnumerable<IBSplineControlPoint2D> aControlPoints, EShapeType aShapeType)
    {
      SplineOrder = aSplineOrder;
      ContinuityOrder = aContinuityOrder;
      // The sequence is stored as passed, so translating this spline moves the caller's point
      // objects too.
      ControlPoints = aControlPoints;
      ShapeType = aShapeType;
    }

    public bool IsNull {get { return false; }}
    
    public int SplineOrder { get; }

    public int  ContinuityOrder { get; }

    public IEnumerable<IBSplineControlPoint2D> ControlPoints { get; }

    protected IEnumerable<IBSplineControlPoint2D> CloneControlPoints()
    {
      // Count() enumerates the sequence once just to size the list.
      IList<IBSplineControlPoint2D> controlPoints = new List<IBSplineControlPoint2D>(ControlPoints.Count());
      foreach (var controlPoint in ControlPoints)
      {
        // If a point's clone is not an IBSplineControlPoint2D, the cast stores null for that
        // point.
        controlPoints.Add(controlPoint.Clone() as IBSplineControlPoint2D);
      }
      return controlPoints;
    }

    public EShapeType ShapeType { get; }

    protected virtual void TranslatemHook(IVector2D aMotion)
    {
    }

    public void Translate(IVector2D aMotion)
    {
      if (aMotion == null)
      {
        throw new ArgumentNullException("aMotion");
      }

      // A null-object motion returns before the hook runs, so neither the subclass state nor the
      // points move.
      if (aMotion.IsNull)
      {
        return;
      }
      TranslatemHook(aMotion);
      foreach (IBSplineControlPoint2D controlPoint in ControlPoints)
      {
        controlPoint.Translate(aMotion);
      }
    }

    public virtual object Clone()
    {
      var controlPoints = CloneControlPoints();
      // Subclasses override Clone, because this always builds a plain BSpline2D.
      return new BSpline2D(SplineOrder, ContinuityOrder, controlPoints, ShapeType);
    }
  }
}
