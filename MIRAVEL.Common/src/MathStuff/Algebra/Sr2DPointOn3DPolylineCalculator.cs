/*
 * Handles a polyline whose Z values are all numbers combined with a query point whose Z is NaN.
 * Both the polyline and the point go through the Z-to-zero wrapper, so the nearest point is found
 * in the XY plane. Its Z is then recovered by linear interpolation between the unwrapped endpoints
 * of the nearest segment. The result carries that segment's unwrapped endpoints and index.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System;
  using System.Linq;

  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;
  using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

  public class Sr2DPointOn3DPolylineCalculator : SrPointOnPolylineCalculator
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
      // All is true for an empty point list as well, so an empty polyline combined with a NaN
      // query Z also selects this variant.
      return aCalculationParams.PolylineAxisHeights.PointList3D.All(x => !double.IsNaN(x.Z))
             && double.IsNaN(aCalculationParams.PointNearPolyline.Z);
    }

    protected override IPoint3D SetupPointNearPolyline(IPoint3D aPoint)
    {
      return this.ZtoZeroWrapperFactory.CreateWrap(aPoint);
    }

    protected override IPolyLine SetupPolyLinePoints(IPolyLine aPolyLine, double aDiameter)
    {
      // Unlike the 2D-polyline variants, the polyline here is flattened with the same Z-to-zero
      // factory as the query point, and the diameter is not used.
      return new PolyLine3D(this.Point3DListBuilder.Create(aPolyLine.PointList3D, this.ZtoZeroWrapperFactory).Points);
    }

    protected override PointOnLineSegmentParams GetPointOnPolylineSegment_(
      IPolyLine aPolyLine,
      IPoint3D aPointNearPolyline,
      IPolyLine aOriginalPolyLine)
    {
      aPolyLine.Distance(aPointNearPolyline);
      var pointOnLineSegment = aPolyLine.NearestPointOnLine;
      var nearestLineSegment = aPolyLine.NearestSegment;

      // The unwrapped endpoints supply the Z values that the flat search hid.
      var p1 = Point3DUnWrapper.Instance.UnWrap(nearestLineSegment.P1);
      var p2 = Point3DUnWrapper.Instance.UnWrap(nearestLineSegment.P2);
      var deltaZOriginalSegment = p2.Z - p1.Z;

      // If the Z difference is within VECTOR_EQUAL_THRESHOLD, the segment counts as level and the
      // point takes p1.Z.
      if (Math.Abs(deltaZOriginalSegment) > VECTOR_EQUAL_THRESHOLD)
      {
        var distanceOriginalSegment = Math.Sqrt(Math.Pow(p2.X - p1.X, 2) + Math.Pow(p2.Y - p1.Y, 2));
        // Both lengths use only X and Y, so the ratio is the fraction of the horizontal run
        // covered up to the nearest point.
        var distanceOnOriginalSegment = Math.Sqrt(Math.Pow(pointOnLineSegment.X - p1.X, 2) + Math.Pow(pointOnLineSegment.Y - p1.Y, 2));

        if (distanceOriginalSegment > VECTOR_EQUAL_THRESHOLD)
        {
          // Example: p1 = (0,0,10), p2 = (3,4,20) and a point at (1.5,2) give 2.5 / 5 × 10 = 5, so
          // z = 15.
          var deltaZPoint = distanceOnOriginalSegment / distanceOriginalSegment * deltaZOriginalSegment;
          var z = p1.Z + deltaZPoint;
          // This writes the Z onto the object returned by NearestPointOnLine.
          pointOnLineSegment.Z = z;
        }
        else
        {
          // A segment with a Z difference but almost no horizontal length cannot be interpolated,
          // so empty parameters are returned.
          return new PointOnLineSegmentParams();
        }
      }
      else
      {
        pointOnLineSegment.Z = p1.Z;
      }

      var sp1 = Point3DUnWrapper.Instance.UnWrap(aPolyLine.NearestSegmentPoint1);
      var sp2 = Point3DUnWrapper.Instance.UnWrap(aPolyLine.NearestSegmentPoint2);
      // The segment index is taken from the same Distance call as the endpoints.
      var segmentParams = new NearestSegment3D(sp1, sp2, aPolyLine.NearestSegmentId);

      return new PointOnLineSegmentParams{Point = pointOnLineSegment, Segment = segmentParams};
    }
    #endregion Overrides of SrPointOnPolylineCalculator
  }
}
