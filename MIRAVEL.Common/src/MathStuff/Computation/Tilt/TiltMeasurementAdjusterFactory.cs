/*
 * Creates a new TiltMeasurementAdjuster on each call, wrapping the given tilt adjuster that it
 * applies to every cloned value.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementAdjusterFactory : ITiltMeasurementAdjusterFactory
    {
        public ITiltMeasurementAdjuster Create(ITiltAdjuster aTiltAdjuster)
        {
            return new TiltMeasurementAdjuster(aTiltAdjuster);
        }
    }
}
