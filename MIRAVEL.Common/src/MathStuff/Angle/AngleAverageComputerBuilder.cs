/*
 * Assembles an angle average computer from injected parts. The Unity container supplies the
 * factories and the angle factory. On each Create call the builder asks the normalizer factory for
 * a radian normalizer and the statistics factory for a mean computer, then passes both, with the
 * shared angle factory, to the average computer factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleAverageComputerBuilder : IAngleAverageComputerBuilder
    {
        private readonly IAngleAverageComputerFactory m_AngleAverageComputerFactory;
        private readonly IAngleValueNormalizerFactory m_AngleValueNormalizerFactory;
        private readonly ISummaryStatisticsComputerFactory m_SummaryStatisticsComputerFactory;
        private readonly MIRAVEL.Common.Interface.MathStuff.IAngleFactory m_AngleFactory;

        public AngleAverageComputerBuilder([Unity.Dependency] IAngleAverageComputerFactory aAngleAverageComputerFactory,
                                           [Unity.Dependency] IAngleValueNormalizerFactory aAngleValueNormalizerFactory,
                                           [Unity.Dependency] ISummaryStatisticsComputerFactory aSummaryStatisticsComputerFactory,
                                           [Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.IAngleFactory aAngleFactory)
        {
            m_AngleAverageComputerFactory = aAngleAverageComputerFactory;
            m_AngleValueNormalizerFactory = aAngleValueNormalizerFactory;
            m_SummaryStatisticsComputerFactory = aSummaryStatisticsComputerFactory;
            m_AngleFactory = aAngleFactory;
        }

        public IAngleAverageComputer Create()
        {
            // Both part factories are called again on every Create, while every computer built
            // here gets the same angle factory instance.
            return m_AngleAverageComputerFactory.Create(m_AngleValueNormalizerFactory.CreateRadValueNormalizer(),
                                                        m_SummaryStatisticsComputerFactory.CreateMeanComputer(),
                                                        m_AngleFactory);
        }
    }
}
