/*
 * Assembles a roll-pitch-yaw sample average computer from four collaborators that Unity injects
 * through the constructor. Create asks the angle average builder and the summary statistics
 * factory for an angle averager and a mean computer. It then hands both, together with the sample
 * builder, to the average computer factory.
 */
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using Unity;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleAverageComputerBuilder : IRollPitchYawSampleAverageComputerBuilder
    {
        private readonly IRollPitchYawSampleAverageComputerFactory m_SampleAverageComputerFactory;
        private readonly IRollPitchYawSampleBuilder m_SampleBuilder;
        private readonly IAngleAverageComputerBuilder m_AngleAverageComputer;
        private readonly ISummaryStatisticsComputerFactory m_MeanComputer;

        public RollPitchYawSampleAverageComputerBuilder([Dependency] IRollPitchYawSampleAverageComputerFactory aSampleAverageComputerFactory, [Dependency] IRollPitchYawSampleBuilder aSampleBuilder, [Dependency] IAngleAverageComputerBuilder aAngleAverageComputer, [Dependency] ISummaryStatisticsComputerFactory aMeanComputer)
        {
            m_SampleAverageComputerFactory = aSampleAverageComputerFactory;
            m_SampleBuilder = aSampleBuilder;
            m_AngleAverageComputer = aAngleAverageComputer;
            m_MeanComputer = aMeanComputer;
        }

        public IRollPitchYawSampleAverageComputer Create()
        {
            // The angle averager and the mean computer are requested again on every call, while
            // the same sample builder instance is passed to every computer this builder produces.
            return m_SampleAverageComputerFactory.Create(m_SampleBuilder, m_AngleAverageComputer.Create(), m_MeanComputer.CreateMeanComputer());
        }
    }
}
