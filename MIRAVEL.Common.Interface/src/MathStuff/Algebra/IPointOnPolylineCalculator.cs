namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Maps points onto the wall of a tube whose axis is a polyline.
    /// </summary>
    public interface IPointOnPolylineCalculator
    {
        /// <summary>
        ///     Calculates the 3D position of a point on the surface of a tube given by its axis and diameter.
        /// </summary>
        /// <param name="aCalculationParams">
        ///     The polyline of the tube axis, the diameter, the point near the polyline, the clock position,
        ///     the calculation strategy and whether the 12 o´clock vector of a Z - segment is inverted.
        /// </param>
        IPointOnTubeResult CalcPointOnTube(IPointOnTubeCalculationParams aCalculationParams);
    }
}
