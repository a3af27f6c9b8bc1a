/*
 * Handles the case where the polyline has NaN Z values and the query point has a NaN Z as well.
 * The query point is wrapped through the Z-to-zero factory. The polyline points are rebuilt
 * through a Z wrapper made for half the tube diameter. The nearest point is then taken from that
 * rebuilt polyline, and the clock angle gives the direction to the tube surface.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System.Linq;
  using System.Windows.Media.Media3D;

  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;

  public class Sr2DPointOn2DPolylineCalculator : SrPointOnPolylineCalculator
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
      // Any means a single NaN Z among the polyline points is enough, whereas the 3D-polyline
      // variant requires every Z to be a number.
      return aCalculationParams.PolylineAxisHeights.PointList3D.Any(x => double.IsNaN(x.Z))
             && double.IsNaN(aCalculationParams.PointNearPolyline.Z);
    }

    protected override IPoint3D SetupPointNearPolyline(IPoint3D aPoint)
    {
      return this.ZtoZeroWrapperFactory.CreateWrap(aPoint);
    }

    protected override IPolyLine SetupPolyLinePoints(IPolyLine aPolyLine, double aDiameter)
    {
      // The wrapper factory receives half the diameter, so a tube with diameter 1 gets the value
      // 0.5.
      var wrapEinschraenkungTiefeFactory = this.GetZToValueWrapperFactory(aDiameter / 2d);

      return new PolyLine3D(this.Point3DListBuilder.Create(aPolyLine.PointList3D, wrapEinschraenkungTiefeFactory).Points);
    }

    protected override PointOnLineSegmentParams GetPointOnPolylineSegment_(
      IPolyLine aPolyLine,
      IPoint3D aPointNearPolyline,
      IPolyLine aOriginalPolyLine)
    {
      // The returned distance is not used. The call is made for its side effect of filling
      // NearestPointOnLine.
      aPolyLine.Distance(aPointNearPolyline);
      var pointOnLineSegment = aPolyLine.NearestPointOnLine;

      // The whole rebuilt polyline is passed as the Segment, not only the nearest segment.
      return new PointOnLineSegmentParams {Point = pointOnLineSegment, Segment = aPolyLine};
    }
    #endregion Overrides of SrPointOnPolylineCalculator
  }
}
