/*
 * Holds the inputs of a point-on-tube calculation: the axis polyline, the tube diameter, a point
 * near the axis, a clock position, a strategy and an invert flag. All values are fixed in the
 * constructor and only exposed through getters.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;

  public class PointOnTubeCalculationParams : IPointOnTubeCalculationParams
  {
    public PointOnTubeCalculationParams(
      IPolyLine aPolyline,
      double aDiameter,
      IPoint3D aPointNearPolyline,
      IAngle aClockPosition,
      EPointOnTubeCalculationStrategy aCalcualtionStrategy,
      bool aInvertZSegment12OClockVactor = false)
    {
      // The polyline passed in is stored as PolylineAxisHeights. The calculators read that
      // property to get the axis points and their Z heights.
      this.PolylineAxisHeights = aPolyline;
      this.Diameter = aDiameter;
      this.PointNearPolyline = aPointNearPolyline;
      this.ClockPosition = aClockPosition;
      this.CalcualtionStrategy = aCalcualtionStrategy;
      // Unless the caller asks for it, this stays false.
      this.Invert12OClockVectorOfZSegment = aInvertZSegment12OClockVactor;
    }

    public IPolyLine PolylineAxisHeights { get; }

    public double Diameter { get; }

    public IPoint3D PointNearPolyline { get; }

    public IAngle ClockPosition { get; }

    public bool Invert12OClockVectorOfZSegment { get; }

    public EPointOnTubeCalculationStrategy CalcualtionStrategy { get; }
  }
}
