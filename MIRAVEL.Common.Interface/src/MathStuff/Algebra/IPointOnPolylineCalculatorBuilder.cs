/*
 * Declares creating a point-on-tube calculator and packing its inputs into an
 * IPointOnTubeCalculationParams, so callers build the parameters here and then pass them to
 * CalcPointOnTube.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface IPointOnPolylineCalculatorBuilder
    {
        /// <summary>
        ///     Returns an <see cref="IPointOnPolylineCalculator" /> instance.
        /// </summary>
        IPointOnPolylineCalculator BuildCalculator();
        /// <summary>
        /// aInvertZSegment12OClockVactor defaults to false, so callers that omit it get the
        /// non-inverted setting.
        /// </summary>
        IPointOnTubeCalculationParams CreatePointOnTubeCalculationParams(IPolyLine aPolyline, double aDiameter, IPoint3D aPointNearPolyline, IAngle aClockPosition, EPointOnTubeCalculationStrategy aCalculationStrategy, bool aInvertZSegment12OClockVactor = false);
    }
}
