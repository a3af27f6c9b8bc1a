/*
 * Handles a polyline with NaN Z values combined with a query point whose Z is a number. The setup
 * matches the 2D-on-2D variant: the query point is wrapped through the Z-to-zero factory, and the
 * polyline is rebuilt with a Z wrapper for half the diameter. The nearest point on that polyline,
 * together with the clock angle, gives the vector to the tube.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System.Linq;

  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;

  public class Sr3DPointOn2DPolylineCalculator : SrPointOnPolylineCalculator
  {
    #region Overrides of SrPointOnPolylineCalculator

    protected override IVector3D CalculteVectorToPointOnTube(
      IPointOnTubeCalculationParams aCalculationParams,
      PointOnLineSegmentParams aPointOnLineSegmentParams)
    {
      return this.CalculteVectorToPointOnTubeByClockAngle(aCalculationParams, aPointOnLineSegmentParams);
    }

    protected override bool IsResponsible(IPointOnTubeCalculationParams aCalculationParams)
    {
      // One NaN Z among the polyline points is enough, provided the query point's Z is a number.
      return aCalculationParams.PolylineAxisHeights.PointList3D.Any(x => double.IsNaN(x.Z))
             && !double.IsNaN(aCalculationParams.PointNearPolyline.Z);
    }

    protected override IPoint3D SetupPointNearPolyline(IPoint3D aPoint)
    {
      // The query point's Z is wrapped to zero here as well, even though it is a number.
      return this.ZtoZeroWrapperFactory.CreateWrap(aPoint);
    }

    protected override IPolyLine SetupPolyLinePoints(IPolyLine aPolyLine, double aDiameter)
    {
      // The wrapper factory receives half the tube diameter, as in the 2D-on-2D variant.
      var wrapEinschraenkungTiefeFactory = this.GetZToValueWrapperFactory(aDiameter / 2d);

      return new PolyLine3D(this.Point3DListBuilder.Create(aPolyLine.PointList3D, wrapEinschraenkungTiefeFactory).Points);
    }

    protected override PointOnLineSegmentParams GetPointOnPolylineSegment_(
      IPolyLine aPolyLine,
      IPoint3D aPointNearPolyline,
      IPolyLine aOriginalPolyLine)
    {
      // Distance is called only so that NearestPointOnLine gets filled in. The whole rebuilt
      // polyline is returned as the Segment.
      aPolyLine.Distance(aPointNearPolyline);
      var pointOnLineSegment = aPolyLine.NearestPointOnLine;

      return new PointOnLineSegmentParams { Point = pointOnLineSegment, Segment = aPolyLine};
    }
    #endregion Overrides of SrPointOnPolylineCalculator
  }
}
