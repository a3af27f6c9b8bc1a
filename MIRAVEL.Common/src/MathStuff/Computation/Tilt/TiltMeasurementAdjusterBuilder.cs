/*
 * Assembles a measurement adjuster: each Create call first builds a tilt adjuster with its builder
 * and then hands it to the measurement adjuster factory.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementAdjusterBuilder : ITiltMeasurementAdjusterBuilder
    {
        private readonly ITiltMeasurementAdjusterFactory m_TiltMeasurementAdjusterFactory;

        private readonly ITiltAdjusterBuilder m_TiltAdjusterBuilder;

        public TiltMeasurementAdjusterBuilder(
            ITiltMeasurementAdjusterFactory aTiltMeasurementAdjusterFactory,
            ITiltAdjusterBuilder aTiltAdjusterBuilder)
        {
            m_TiltMeasurementAdjusterFactory = aTiltMeasurementAdjusterFactory;

            m_TiltAdjusterBuilder = aTiltAdjusterBuilder;
        }

        public ITiltMeasurementAdjuster Create()
        {
            // With TiltAdjusterBuilder this forms a chain in which the angle computation is built
            // first, then the tilt adjuster, then the measurement adjuster.
            return m_TiltMeasurementAdjusterFactory.Create(
                m_TiltAdjusterBuilder.Create());
        }
    }
}
