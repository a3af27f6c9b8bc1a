/*
 * Builds a tilt measurement adjuster around a single tilt adjuster.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltMeasurementAdjusterFactory
    {
        ITiltMeasurementAdjuster Create(ITiltAdjuster aTiltAdjuster);
    }
}
