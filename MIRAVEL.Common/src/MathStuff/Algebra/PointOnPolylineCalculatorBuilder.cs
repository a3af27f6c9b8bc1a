/*
 * Builds one composite point-on-polyline calculator from four specialised calculators, one for
 * each combination of 2D or 3D polyline with a 2D or 3D query point. It also packs the tube inputs
 * into the parameter object that those calculators read.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System.Collections.Generic;

  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;

  public class PointOnPolylineCalculatorBuilder : IPointOnPolylineCalculatorBuilder
  {
    public IPointOnPolylineCalculator BuildCalculator()
    {
      // The four calculators go to CpPointOnPolylineCalculator in this order. The shown variants
      // decide whether they apply by checking for NaN Z values on the polyline points and on the
      // query point.
      return new CpPointOnPolylineCalculator(new List<IPointOnPolylineCalculator>
      {
        new Sr3DPointOn3DPolylineCalculator(),
        new Sr2DPointOn2DPolylineCalculator(),
        new Sr2DPointOn3DPolylineCalculator(),
        new Sr3DPointOn2DPolylineCalculator()
      });
    }

    public IPointOnTubeCalculationParams CreatePointOnTubeCalculationParams(
      IPolyLine aPolyline,
      double aDiameter,
      IPoint3D aPointNearPolyline,
      IAngle aClockPosition,
      EPointOnTubeCalculationStrategy aCalculationStrategy,
      bool aInvertZSegment12OClockVactor = false)
    {
      // The optional invert flag defaults to false, so callers that omit it get the 12 o'clock
      // vector of Z segments unchanged.
      return new PointOnTubeCalculationParams(aPolyline, aDiameter, aPointNearPolyline, aClockPosition, aCalculationStrategy, aInvertZSegment12OClockVactor);
    }
  }
}
