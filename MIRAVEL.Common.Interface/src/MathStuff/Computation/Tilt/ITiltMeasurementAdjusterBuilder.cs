/*
 * Creates a tilt measurement adjuster without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementAdjusterBuilder
    {
        ITiltMeasurementAdjuster Create();
    }
}
