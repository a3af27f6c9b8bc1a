/*
 * Assembles a tilt adjuster by building an angle computation with its builder on each Create call
 * and passing it to the tilt adjuster factory.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using Unity;

    using MIRAVEL.Common.Interface.MathStuff.Angle;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltAdjusterBuilder : ITiltAdjusterBuilder
    {
        private readonly ITiltAdjusterFactory m_TiltAdjusterFactory;
        private readonly IAngleComputationBuilder m_AngleComputationBuilder;

        public TiltAdjusterBuilder(
            ITiltAdjusterFactory aTiltAdjusterFactory, 
            IAngleComputationBuilder aAngleComputationBuilder)
        {
            m_TiltAdjusterFactory = aTiltAdjusterFactory;
            m_AngleComputationBuilder = aAngleComputationBuilder;
        }

        public ITiltAdjuster Create()
        {
            // Order matters: the angle computation is built first and then handed to the factory,
            // and each is invoked once per Create call.
            return m_TiltAdjusterFactory.Create(
                m_AngleComputationBuilder.Create());
        }   
    }
}
